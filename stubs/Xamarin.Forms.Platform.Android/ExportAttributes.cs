// Stand-in for Xamarin.Forms.Platform.Android: the Android platform's export attributes, which map a
// Forms type to its renderer or handler (read by Forms.Init through Registrar.RegisterAll).
using System;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
		public ExportRendererAttribute (Type handler, Type target, Type [] supportedVisuals) : base (handler, target, supportedVisuals) { }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class ExportCellAttribute : HandlerAttribute
	{
		public ExportCellAttribute (Type handler, Type target) : base (handler, target) { }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class ExportImageSourceHandlerAttribute : HandlerAttribute
	{
		public ExportImageSourceHandlerAttribute (Type handler, Type target) : base (handler, target) { }
	}
}
