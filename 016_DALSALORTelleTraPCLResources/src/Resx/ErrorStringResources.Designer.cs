namespace DALSALOR.TelleTra.PCL.Resources.Resx {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	public class ErrorStringResources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal ErrorStringResources() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DALSALOR.TelleTra.PCL.Resources.Resx.ErrorStringResources", typeof(ErrorStringResources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ERROR_NOT_ABLE_TO_COMPLETE {
            get {
                return ResourceManager.GetString("ERROR_NOT_ABLE_TO_COMPLETE", resourceCulture);
            }
        }
        
        public static string ERROR_SUBMISSION_CANNOT_BE_PROCESSED {
            get {
                return ResourceManager.GetString("ERROR_SUBMISSION_CANNOT_BE_PROCESSED", resourceCulture);
            }
        }
        
        public static string ERROR_20001 {
            get {
                return ResourceManager.GetString("ERROR_20001", resourceCulture);
            }
        }
        
        public static string ERROR_20002 {
            get {
                return ResourceManager.GetString("ERROR_20002", resourceCulture);
            }
        }
        
        public static string ERROR_TRACKING_UNAVAILABLE {
            get {
                return ResourceManager.GetString("ERROR_TRACKING_UNAVAILABLE", resourceCulture);
            }
        }
        
        public static string ERROR_150000_150099_155001_250050_355001_355003_9600000_9600500_9600564_9610000_9675000 {
            get {
                return ResourceManager.GetString("ERROR_150000_150099_155001_250050_355001_355003_9600000_9600500_9600564_9610000_9675000", resourceCulture);
            }
        }
        
        public static string ERROR_150022_151018_151040_151044_151062_154030_9600002_9600023_9601205_9601223_9610070 {
            get {
                return ResourceManager.GetString("ERROR_150022_151018_151040_151044_151062_154030_9600002_9600023_9601205_9601223_9610070", resourceCulture);
            }
        }
        
        public static string ERROR_150024_150084_155006_355014_355018_355021_355024_9600012_9600528_9601104_9610031 {
            get {
                return ResourceManager.GetString("ERROR_150024_150084_155006_355014_355018_355021_355024_9600012_9600528_9601104_9610031", resourceCulture);
            }
        }
        
        public static string ERROR_150025_150085_155005_350104_355022_9600531_9601063_9601247_9601252_9610032 {
            get {
                return ResourceManager.GetString("ERROR_150025_150085_155005_350104_355022_9600531_9601063_9601247_9601252_9610032", resourceCulture);
            }
        }
        
        public static string ERROR_150026_150027 {
            get {
                return ResourceManager.GetString("ERROR_150026_150027", resourceCulture);
            }
        }
        
        public static string ERROR_150028_151068_9600553_9601245_9601246_9650052 {
            get {
                return ResourceManager.GetString("ERROR_150028_151068_9600553_9601245_9601246_9650052", resourceCulture);
            }
        }
        
        public static string ERROR_151019 {
            get {
                return ResourceManager.GetString("ERROR_151019", resourceCulture);
            }
        }
        
        public static string ERROR_151036 {
            get {
                return ResourceManager.GetString("ERROR_151036", resourceCulture);
            }
        }
        
        public static string ERROR_151038_152100_9600061 {
            get {
                return ResourceManager.GetString("ERROR_151038_152100_9600061", resourceCulture);
            }
        }
        
        public static string ERROR_151602_154086_350052_350102_9150006_9600006_9600062_9600529 {
            get {
                return ResourceManager.GetString("ERROR_151602_154086_350052_350102_9150006_9600006_9600062_9600529", resourceCulture);
            }
        }
        
        public static string ERROR_155003_355020_9151000_9600715 {
            get {
                return ResourceManager.GetString("ERROR_155003_355020_9151000_9600715", resourceCulture);
            }
        }
        
        public static string ERROR_250004_9610004 {
            get {
                return ResourceManager.GetString("ERROR_250004_9610004", resourceCulture);
            }
        }
        
        public static string ERROR_250006_250007 {
            get {
                return ResourceManager.GetString("ERROR_250006_250007", resourceCulture);
            }
        }
        
        public static string ERROR_335042_9600003_9600004_9600008_9600009_9610018_9650007_9650030 {
            get {
                return ResourceManager.GetString("ERROR_335042_9600003_9600004_9600008_9600009_9610018_9650007_9650030", resourceCulture);
            }
        }
        
        public static string ERROR_350009_350037_355004_9600019_9650051 {
            get {
                return ResourceManager.GetString("ERROR_350009_350037_355004_9600019_9650051", resourceCulture);
            }
        }
        
        public static string ERROR_350051_355013_9600063 {
            get {
                return ResourceManager.GetString("ERROR_350051_355013_9600063", resourceCulture);
            }
        }
        
        public static string ERROR_LOCATION_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERROR_LOCATION_NOT_FOUND", resourceCulture);
            }
        }
        
        public static string ERROR_355015_9600011_9610030 {
            get {
                return ResourceManager.GetString("ERROR_355015_9600011_9610030", resourceCulture);
            }
        }
        
        public static string ERROR_PROCESSING_DELIVERY_CHANGE {
            get {
                return ResourceManager.GetString("ERROR_PROCESSING_DELIVERY_CHANGE", resourceCulture);
            }
        }
        
        public static string ERROR_MISSING_INFORMATION {
            get {
                return ResourceManager.GetString("ERROR_MISSING_INFORMATION", resourceCulture);
            }
        }
        
        public static string ERROR_9150004 {
            get {
                return ResourceManager.GetString("ERROR_9150004", resourceCulture);
            }
        }
        
        public static string ERROR_9150007_9150007_9650066 {
            get {
                return ResourceManager.GetString("ERROR_9150007_9150007_9650066", resourceCulture);
            }
        }
        
        public static string ERROR_9600005 {
            get {
                return ResourceManager.GetString("ERROR_9600005", resourceCulture);
            }
        }
        
        public static string ERROR_9600007_9600010 {
            get {
                return ResourceManager.GetString("ERROR_9600007_9600010", resourceCulture);
            }
        }
        
        public static string ERROR_9600015_9600020_9650047 {
            get {
                return ResourceManager.GetString("ERROR_9600015_9600020_9650047", resourceCulture);
            }
        }
        
        public static string ERROR_9600016 {
            get {
                return ResourceManager.GetString("ERROR_9600016", resourceCulture);
            }
        }
        
        public static string ERROR_9600030_9600031_9600033_9600610_9601213_9633033_9650024_9650025 {
            get {
                return ResourceManager.GetString("ERROR_9600030_9600031_9600033_9600610_9601213_9633033_9650024_9650025", resourceCulture);
            }
        }
        
        public static string ERROR_9600032_9600066_9633016_9633035_9650026 {
            get {
                return ResourceManager.GetString("ERROR_9600032_9600066_9633016_9633035_9650026", resourceCulture);
            }
        }
        
        public static string ERROR_9600034_9600036_9633029 {
            get {
                return ResourceManager.GetString("ERROR_9600034_9600036_9633029", resourceCulture);
            }
        }
        
        public static string ERROR_9600035_9600037_9633017_9650028_9650029 {
            get {
                return ResourceManager.GetString("ERROR_9600035_9600037_9633017_9650028_9650029", resourceCulture);
            }
        }
        
        public static string ERROR_9600038_9600071_9650027 {
            get {
                return ResourceManager.GetString("ERROR_9600038_9600071_9650027", resourceCulture);
            }
        }
        
        public static string ERROR_9600049_9600069_9600070 {
            get {
                return ResourceManager.GetString("ERROR_9600049_9600069_9600070", resourceCulture);
            }
        }
        
        public static string ERROR_9600051_9600059_9601214_9601215_9651057 {
            get {
                return ResourceManager.GetString("ERROR_9600051_9600059_9601214_9601215_9651057", resourceCulture);
            }
        }
        
        public static string ERROR_9600054 {
            get {
                return ResourceManager.GetString("ERROR_9600054", resourceCulture);
            }
        }
        
        public static string ERROR_9600064_9610024_9650068 {
            get {
                return ResourceManager.GetString("ERROR_9600064_9610024_9650068", resourceCulture);
            }
        }
        
        public static string ERROR_9600508_9600526_9601102_9601253_9610029 {
            get {
                return ResourceManager.GetString("ERROR_9600508_9600526_9601102_9601253_9610029", resourceCulture);
            }
        }
        
        public static string ERROR_9600511_9600513_9600514_9600520_9600521_9600544_9600545_9601251_9650048 {
            get {
                return ResourceManager.GetString("ERROR_9600511_9600513_9600514_9600520_9600521_9600544_9600545_9601251_9650048", resourceCulture);
            }
        }
        
        public static string ERROR_9600519_9601112 {
            get {
                return ResourceManager.GetString("ERROR_9600519_9601112", resourceCulture);
            }
        }
        
        public static string ERROR_9600543_9601104_9601135_9610019_9610053 {
            get {
                return ResourceManager.GetString("ERROR_9600543_9601104_9601135_9610019_9610053", resourceCulture);
            }
        }
        
        public static string ERROR_9600599 {
            get {
                return ResourceManager.GetString("ERROR_9600599", resourceCulture);
            }
        }
        
        public static string ERROR_9600630_9651009 {
            get {
                return ResourceManager.GetString("ERROR_9600630_9651009", resourceCulture);
            }
        }
        
        public static string ERROR_9600770_9651012 {
            get {
                return ResourceManager.GetString("ERROR_9600770_9651012", resourceCulture);
            }
        }
        
        public static string ERROR_LOGIN_FAILURE {
            get {
                return ResourceManager.GetString("ERROR_LOGIN_FAILURE", resourceCulture);
            }
        }
        
        public static string ERROR_9610002_9610016_9610054_9650065 {
            get {
                return ResourceManager.GetString("ERROR_9610002_9610016_9610054_9650065", resourceCulture);
            }
        }
        
        public static string ERROR_9610017_9610057_9610063_9651020_9651021 {
            get {
                return ResourceManager.GetString("ERROR_9610017_9610057_9610063_9651020_9651021", resourceCulture);
            }
        }
        
        public static string ERROR_9610025_9650069 {
            get {
                return ResourceManager.GetString("ERROR_9610025_9650069", resourceCulture);
            }
        }
        
        public static string ERROR_9610049 {
            get {
                return ResourceManager.GetString("ERROR_9610049", resourceCulture);
            }
        }
        
        public static string ERROR_9623001 {
            get {
                return ResourceManager.GetString("ERROR_9623001", resourceCulture);
            }
        }
        
        public static string ERROR_9631005_9631006 {
            get {
                return ResourceManager.GetString("ERROR_9631005_9631006", resourceCulture);
            }
        }
        
        public static string ERROR_9633014 {
            get {
                return ResourceManager.GetString("ERROR_9633014", resourceCulture);
            }
        }
        
        public static string ERROR_9633015 {
            get {
                return ResourceManager.GetString("ERROR_9633015", resourceCulture);
            }
        }
        
        public static string ERROR_9633018 {
            get {
                return ResourceManager.GetString("ERROR_9633018", resourceCulture);
            }
        }
        
        public static string ERROR_9633019 {
            get {
                return ResourceManager.GetString("ERROR_9633019", resourceCulture);
            }
        }
        
        public static string ERROR_9633020 {
            get {
                return ResourceManager.GetString("ERROR_9633020", resourceCulture);
            }
        }
        
        public static string ERROR_9633021 {
            get {
                return ResourceManager.GetString("ERROR_9633021", resourceCulture);
            }
        }
        
        public static string ERROR_9633022 {
            get {
                return ResourceManager.GetString("ERROR_9633022", resourceCulture);
            }
        }
        
        public static string ERROR_9633030 {
            get {
                return ResourceManager.GetString("ERROR_9633030", resourceCulture);
            }
        }
        
        public static string ERROR_9633031 {
            get {
                return ResourceManager.GetString("ERROR_9633031", resourceCulture);
            }
        }
        
        public static string ERROR_9633034 {
            get {
                return ResourceManager.GetString("ERROR_9633034", resourceCulture);
            }
        }
        
        public static string ERROR_9650000 {
            get {
                return ResourceManager.GetString("ERROR_9650000", resourceCulture);
            }
        }
        
        public static string ERROR_9650001 {
            get {
                return ResourceManager.GetString("ERROR_9650001", resourceCulture);
            }
        }
        
        public static string ERROR_9650002 {
            get {
                return ResourceManager.GetString("ERROR_9650002", resourceCulture);
            }
        }
        
        public static string ERROR_9650003 {
            get {
                return ResourceManager.GetString("ERROR_9650003", resourceCulture);
            }
        }
        
        public static string ERROR_9650005 {
            get {
                return ResourceManager.GetString("ERROR_9650005", resourceCulture);
            }
        }
        
        public static string ERROR_9650006 {
            get {
                return ResourceManager.GetString("ERROR_9650006", resourceCulture);
            }
        }
        
        public static string ERROR_9650012 {
            get {
                return ResourceManager.GetString("ERROR_9650012", resourceCulture);
            }
        }
        
        public static string ERROR_9650013 {
            get {
                return ResourceManager.GetString("ERROR_9650013", resourceCulture);
            }
        }
        
        public static string ERROR_9650014 {
            get {
                return ResourceManager.GetString("ERROR_9650014", resourceCulture);
            }
        }
        
        public static string ERROR_9650015 {
            get {
                return ResourceManager.GetString("ERROR_9650015", resourceCulture);
            }
        }
        
        public static string ERROR_9650016 {
            get {
                return ResourceManager.GetString("ERROR_9650016", resourceCulture);
            }
        }
        
        public static string ERROR_9650017 {
            get {
                return ResourceManager.GetString("ERROR_9650017", resourceCulture);
            }
        }
        
        public static string ERROR_9650018 {
            get {
                return ResourceManager.GetString("ERROR_9650018", resourceCulture);
            }
        }
        
        public static string ERROR_9650019 {
            get {
                return ResourceManager.GetString("ERROR_9650019", resourceCulture);
            }
        }
        
        public static string ERROR_9650020 {
            get {
                return ResourceManager.GetString("ERROR_9650020", resourceCulture);
            }
        }
        
        public static string ERROR_9650038_9651036 {
            get {
                return ResourceManager.GetString("ERROR_9650038_9651036", resourceCulture);
            }
        }
        
        public static string ERROR_9650046 {
            get {
                return ResourceManager.GetString("ERROR_9650046", resourceCulture);
            }
        }
        
        public static string ERROR_9650053_9651092 {
            get {
                return ResourceManager.GetString("ERROR_9650053_9651092", resourceCulture);
            }
        }
        
        public static string ERROR_9650059 {
            get {
                return ResourceManager.GetString("ERROR_9650059", resourceCulture);
            }
        }
        
        public static string ERROR_9650067_9651030 {
            get {
                return ResourceManager.GetString("ERROR_9650067_9651030", resourceCulture);
            }
        }
        
        public static string ERROR_9651013 {
            get {
                return ResourceManager.GetString("ERROR_9651013", resourceCulture);
            }
        }
        
        public static string ERROR_9651016 {
            get {
                return ResourceManager.GetString("ERROR_9651016", resourceCulture);
            }
        }
        
        public static string ERROR_9651017_9651084 {
            get {
                return ResourceManager.GetString("ERROR_9651017_9651084", resourceCulture);
            }
        }
        
        public static string ERROR_9651019 {
            get {
                return ResourceManager.GetString("ERROR_9651019", resourceCulture);
            }
        }
        
        public static string ERROR_9651054_9651055 {
            get {
                return ResourceManager.GetString("ERROR_9651054_9651055", resourceCulture);
            }
        }
        
        public static string ERROR_9651073 {
            get {
                return ResourceManager.GetString("ERROR_9651073", resourceCulture);
            }
        }
        
        public static string ERROR_9651078 {
            get {
                return ResourceManager.GetString("ERROR_9651078", resourceCulture);
            }
        }
        
        public static string ERROR_9651079 {
            get {
                return ResourceManager.GetString("ERROR_9651079", resourceCulture);
            }
        }
        
        public static string ERROR_9651086 {
            get {
                return ResourceManager.GetString("ERROR_9651086", resourceCulture);
            }
        }
        
        public static string ERROR_9651087 {
            get {
                return ResourceManager.GetString("ERROR_9651087", resourceCulture);
            }
        }
        
        public static string ERROR_9651088 {
            get {
                return ResourceManager.GetString("ERROR_9651088", resourceCulture);
            }
        }
        
        public static string ERROR_9651089 {
            get {
                return ResourceManager.GetString("ERROR_9651089", resourceCulture);
            }
        }
        
        public static string ERROR_9651090 {
            get {
                return ResourceManager.GetString("ERROR_9651090", resourceCulture);
            }
        }
        
        public static string ERROR_9651091_9651094 {
            get {
                return ResourceManager.GetString("ERROR_9651091_9651094", resourceCulture);
            }
        }
        
        public static string ERROR_9652048 {
            get {
                return ResourceManager.GetString("ERROR_9652048", resourceCulture);
            }
        }
        
        public static string ERROR_HEADER {
            get {
                return ResourceManager.GetString("ERROR_HEADER", resourceCulture);
            }
        }
        
        public static string ERROR_9651032 {
            get {
                return ResourceManager.GetString("ERROR_9651032", resourceCulture);
            }
        }
        
        public static string ERROR_9600510 {
            get {
                return ResourceManager.GetString("ERROR_9600510", resourceCulture);
            }
        }
        
        public static string code_9650000 {
            get {
                return ResourceManager.GetString("code_9650000", resourceCulture);
            }
        }
        
        public static string ERROR_9651085 {
            get {
                return ResourceManager.GetString("ERROR_9651085", resourceCulture);
            }
        }
        
        public static string ERROR_9651015 {
            get {
                return ResourceManager.GetString("ERROR_9651015", resourceCulture);
            }
        }
        
        public static string ERROR_1000001 {
            get {
                return ResourceManager.GetString("ERROR_1000001", resourceCulture);
            }
        }
        
        public static string ERROR_9600766 {
            get {
                return ResourceManager.GetString("ERROR_9600766", resourceCulture);
            }
        }
        
        public static string ERROR_9600081 {
            get {
                return ResourceManager.GetString("ERROR_9600081", resourceCulture);
            }
        }
        
        public static string NotConnectedInternet {
            get {
                return ResourceManager.GetString("NotConnectedInternet", resourceCulture);
            }
        }
        
        public static string ERROR_9651031 {
            get {
                return ResourceManager.GetString("ERROR_9651031", resourceCulture);
            }
        }
        
        public static string ERROR_9651103 {
            get {
                return ResourceManager.GetString("ERROR_9651103", resourceCulture);
            }
        }
        
        public static string ERROR_9651033 {
            get {
                return ResourceManager.GetString("ERROR_9651033", resourceCulture);
            }
        }
        
        public static string ERROR_9651034 {
            get {
                return ResourceManager.GetString("ERROR_9651034", resourceCulture);
            }
        }
        
        public static string ERROR_9651104 {
            get {
                return ResourceManager.GetString("ERROR_9651104", resourceCulture);
            }
        }
        
        public static string ERROR_9651080 {
            get {
                return ResourceManager.GetString("ERROR_9651080", resourceCulture);
            }
        }
        
        public static string ERROR_9651081 {
            get {
                return ResourceManager.GetString("ERROR_9651081", resourceCulture);
            }
        }
        
        public static string ERROR_9610071 {
            get {
                return ResourceManager.GetString("ERROR_9610071", resourceCulture);
            }
        }
        
        public static string ERROR_9610033_9610055_9652003 {
            get {
                return ResourceManager.GetString("ERROR_9610033_9610055_9652003", resourceCulture);
            }
        }
        
        public static string ERROR_9610046_9610049_9610050 {
            get {
                return ResourceManager.GetString("ERROR_9610046_9610049_9610050", resourceCulture);
            }
        }
        
        public static string ERROR_9610047a {
            get {
                return ResourceManager.GetString("ERROR_9610047a", resourceCulture);
            }
        }
        
        public static string ERROR_9610116 {
            get {
                return ResourceManager.GetString("ERROR_9610116", resourceCulture);
            }
        }
        
        public static string ERROR_9651056 {
            get {
                return ResourceManager.GetString("ERROR_9651056", resourceCulture);
            }
        }
        
        public static string ERROR_9651105 {
            get {
                return ResourceManager.GetString("ERROR_9651105", resourceCulture);
            }
        }
        
        public static string ERROR_9651106 {
            get {
                return ResourceManager.GetString("ERROR_9651106", resourceCulture);
            }
        }
        
        public static string ERROR_1300 {
            get {
                return ResourceManager.GetString("ERROR_1300", resourceCulture);
            }
        }
        
        public static string ERROR_1298 {
            get {
                return ResourceManager.GetString("ERROR_1298", resourceCulture);
            }
        }
        
        public static string ERROR_1376 {
            get {
                return ResourceManager.GetString("ERROR_1376", resourceCulture);
            }
        }
        
        public static string ERROR_1377 {
            get {
                return ResourceManager.GetString("ERROR_1377", resourceCulture);
            }
        }
        
        public static string ERROR_1314NF {
            get {
                return ResourceManager.GetString("ERROR_1314NF", resourceCulture);
            }
        }
        
        public static string ERROR_1018 {
            get {
                return ResourceManager.GetString("ERROR_1018", resourceCulture);
            }
        }
        
        public static string ERROR_1019 {
            get {
                return ResourceManager.GetString("ERROR_1019", resourceCulture);
            }
        }
    }
}
