/*
 * Marks managed members with the Java annotation DynamicViewId, carrying its id element as the
 * settable string Id.
 */
using Android.Runtime;
using System;

namespace Com.Normenex.Richengine.Render
{
	[global::Android.Runtime.AnnotationAttribute ("com.normenex.richengine.render.DynamicViewId")]
	public class DynamicViewIdAttribute : global::System.Attribute {
		[Register ("id")]
		public string Id {
			get; set;
		}
		public DynamicViewIdAttribute () : base () {}
	}
}
