/*
 * Carries the string passed to an assigned callback to event handlers.
 */
using System;
namespace Com.Normenex.Listener
{
	public class AssignedEventArgs : EventArgs
	{
		private string p0;

		public  AssignedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return this.p0; }
		}
	}
}
