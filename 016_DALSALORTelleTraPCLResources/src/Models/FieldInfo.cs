/*
 * One form field: its identifier, display name, layout position and whether it is required. The
 * constructor stores the given layout reference as it is.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Models
{
    public class FieldInfo
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public LayoutInfo LayoutInfo { get; set; }

        public bool IsRequired { get; set; }
        public FieldInfo(string id, string name, LayoutInfo layoutInfo, bool isRequired)
        {
            ID = id;
            Name = name;
            LayoutInfo = layoutInfo;
            IsRequired = isRequired;

        }
    }
}
