/*
 * Maps a geo-availability XML reply for XmlSerializer. GeoAvailabilityResponse is the root
 * element. Its DatDtl holds a GeoAvlCnyDtl whose GeoAvlCny entries each carry CnyCd and CnyNa
 * attributes. Its RpnDtl holds Ts and Qry children plus status attributes. Every element is bound
 * to the same namespace, and every attribute value, including TotRecCnt and RtnCd, stays a string
 * with no parsing.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.GeoAvailability
{

	/// <summary>
	/// An XmlRoot on a nested type only takes effect when that type is serialized on its own.
	/// Inside the tree, the XmlElement on the parent property sets the name.
	/// </summary>
	[XmlRoot(ElementName = "GeoAvlCny", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
	public class GeoAvlCny
	{
		[XmlAttribute(AttributeName = "CnyCd")]
		public string CnyCd { get; set; }
		[XmlAttribute(AttributeName = "CnyNa")]
		public string CnyNa { get; set; }
	}

	[XmlRoot(ElementName = "GeoAvlCnyDtl", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
	public class GeoAvlCnyDtl
	{
		/// <summary>
		/// XmlElement on a list gives one GeoAvlCny element per entry directly under GeoAvlCnyDtl,
		/// with no wrapper element.
		/// </summary>
		[XmlElement(ElementName = "GeoAvlCny", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
		public List<GeoAvlCny> GeoAvlCny { get; set; }
	}

	[XmlRoot(ElementName = "DatDtl", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
	public class DatDtl
	{
		[XmlElement(ElementName = "GeoAvlCnyDtl", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
		public GeoAvlCnyDtl GeoAvlCnyDtl { get; set; }
	}

	[XmlRoot(ElementName = "Ts", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
	public class Ts
	{
		[XmlAttribute(AttributeName = "SysTs")]
		public string SysTs { get; set; }
	}

	[XmlRoot(ElementName = "Qry", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
	public class Qry
	{
		[XmlAttribute(AttributeName = "WebSvc")]
		public string WebSvc { get; set; }
		[XmlAttribute(AttributeName = "Ver")]
		public string Ver { get; set; }
	}

	[XmlRoot(ElementName = "RpnDtl", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
	public class RpnDtl
	{
		[XmlElement(ElementName = "Ts", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
		public Ts Ts { get; set; }
		[XmlElement(ElementName = "Qry", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
		public Qry Qry { get; set; }
		[XmlAttribute(AttributeName = "TrsDt")]
		public string TrsDt { get; set; }
		[XmlAttribute(AttributeName = "StsMsg")]
		public string StsMsg { get; set; }
		/// <summary>
		/// A count held as text, so callers have to parse it themselves.
		/// </summary>
		[XmlAttribute(AttributeName = "TotRecCnt")]
		public string TotRecCnt { get; set; }
		[XmlAttribute(AttributeName = "RtnCd")]
		public string RtnCd { get; set; }
	}

	[XmlRoot(ElementName = "GeoAvlCnyRpn", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
	public class GeoAvailabilityResponse
	{
		[XmlElement(ElementName = "DatDtl", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
		public DatDtl DatDtl { get; set; }
		[XmlElement(ElementName = "RpnDtl", Namespace = "http://crd.inside.dalsalor.com/crd/app/services/geoavlcny")]
		public RpnDtl RpnDtl { get; set; }
		[XmlAttribute(AttributeName = "xmlns")]
		public string Xmlns { get; set; }
	}

}
