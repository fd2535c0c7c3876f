namespace ActLibrary.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ActLibrary.Properties.Resources", typeof(Resources).Assembly);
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
        
        public static string ACTL_CS_00000 {
            get {
                return ResourceManager.GetString("ACTL_CS_00000", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00001 {
            get {
                return ResourceManager.GetString("ACTL_CS_00001", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00002 {
            get {
                return ResourceManager.GetString("ACTL_CS_00002", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00003 {
            get {
                return ResourceManager.GetString("ACTL_CS_00003", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00004 {
            get {
                return ResourceManager.GetString("ACTL_CS_00004", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00005 {
            get {
                return ResourceManager.GetString("ACTL_CS_00005", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00006 {
            get {
                return ResourceManager.GetString("ACTL_CS_00006", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00007 {
            get {
                return ResourceManager.GetString("ACTL_CS_00007", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00008 {
            get {
                return ResourceManager.GetString("ACTL_CS_00008", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00009 {
            get {
                return ResourceManager.GetString("ACTL_CS_00009", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00010 {
            get {
                return ResourceManager.GetString("ACTL_CS_00010", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00011 {
            get {
                return ResourceManager.GetString("ACTL_CS_00011", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00012 {
            get {
                return ResourceManager.GetString("ACTL_CS_00012", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00013 {
            get {
                return ResourceManager.GetString("ACTL_CS_00013", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00014 {
            get {
                return ResourceManager.GetString("ACTL_CS_00014", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00015 {
            get {
                return ResourceManager.GetString("ACTL_CS_00015", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00016 {
            get {
                return ResourceManager.GetString("ACTL_CS_00016", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00017 {
            get {
                return ResourceManager.GetString("ACTL_CS_00017", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00018 {
            get {
                return ResourceManager.GetString("ACTL_CS_00018", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00019 {
            get {
                return ResourceManager.GetString("ACTL_CS_00019", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00020 {
            get {
                return ResourceManager.GetString("ACTL_CS_00020", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00021 {
            get {
                return ResourceManager.GetString("ACTL_CS_00021", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00022 {
            get {
                return ResourceManager.GetString("ACTL_CS_00022", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00023 {
            get {
                return ResourceManager.GetString("ACTL_CS_00023", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00024 {
            get {
                return ResourceManager.GetString("ACTL_CS_00024", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00025 {
            get {
                return ResourceManager.GetString("ACTL_CS_00025", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00026 {
            get {
                return ResourceManager.GetString("ACTL_CS_00026", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00027 {
            get {
                return ResourceManager.GetString("ACTL_CS_00027", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00028 {
            get {
                return ResourceManager.GetString("ACTL_CS_00028", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00029 {
            get {
                return ResourceManager.GetString("ACTL_CS_00029", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00030 {
            get {
                return ResourceManager.GetString("ACTL_CS_00030", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00031 {
            get {
                return ResourceManager.GetString("ACTL_CS_00031", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00032 {
            get {
                return ResourceManager.GetString("ACTL_CS_00032", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00033 {
            get {
                return ResourceManager.GetString("ACTL_CS_00033", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00034 {
            get {
                return ResourceManager.GetString("ACTL_CS_00034", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00035 {
            get {
                return ResourceManager.GetString("ACTL_CS_00035", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00036 {
            get {
                return ResourceManager.GetString("ACTL_CS_00036", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00037 {
            get {
                return ResourceManager.GetString("ACTL_CS_00037", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00038 {
            get {
                return ResourceManager.GetString("ACTL_CS_00038", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00039 {
            get {
                return ResourceManager.GetString("ACTL_CS_00039", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00040 {
            get {
                return ResourceManager.GetString("ACTL_CS_00040", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00041 {
            get {
                return ResourceManager.GetString("ACTL_CS_00041", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00042 {
            get {
                return ResourceManager.GetString("ACTL_CS_00042", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00043 {
            get {
                return ResourceManager.GetString("ACTL_CS_00043", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00044 {
            get {
                return ResourceManager.GetString("ACTL_CS_00044", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00045 {
            get {
                return ResourceManager.GetString("ACTL_CS_00045", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00046 {
            get {
                return ResourceManager.GetString("ACTL_CS_00046", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00047 {
            get {
                return ResourceManager.GetString("ACTL_CS_00047", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00048 {
            get {
                return ResourceManager.GetString("ACTL_CS_00048", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00049 {
            get {
                return ResourceManager.GetString("ACTL_CS_00049", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00050 {
            get {
                return ResourceManager.GetString("ACTL_CS_00050", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00051 {
            get {
                return ResourceManager.GetString("ACTL_CS_00051", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00052 {
            get {
                return ResourceManager.GetString("ACTL_CS_00052", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00053 {
            get {
                return ResourceManager.GetString("ACTL_CS_00053", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00054 {
            get {
                return ResourceManager.GetString("ACTL_CS_00054", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00055 {
            get {
                return ResourceManager.GetString("ACTL_CS_00055", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00056 {
            get {
                return ResourceManager.GetString("ACTL_CS_00056", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00057 {
            get {
                return ResourceManager.GetString("ACTL_CS_00057", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00058 {
            get {
                return ResourceManager.GetString("ACTL_CS_00058", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00059 {
            get {
                return ResourceManager.GetString("ACTL_CS_00059", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00060 {
            get {
                return ResourceManager.GetString("ACTL_CS_00060", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00061 {
            get {
                return ResourceManager.GetString("ACTL_CS_00061", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00062 {
            get {
                return ResourceManager.GetString("ACTL_CS_00062", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00063 {
            get {
                return ResourceManager.GetString("ACTL_CS_00063", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00064 {
            get {
                return ResourceManager.GetString("ACTL_CS_00064", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00065 {
            get {
                return ResourceManager.GetString("ACTL_CS_00065", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00066 {
            get {
                return ResourceManager.GetString("ACTL_CS_00066", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00067 {
            get {
                return ResourceManager.GetString("ACTL_CS_00067", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00068 {
            get {
                return ResourceManager.GetString("ACTL_CS_00068", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00069 {
            get {
                return ResourceManager.GetString("ACTL_CS_00069", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00070 {
            get {
                return ResourceManager.GetString("ACTL_CS_00070", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00071 {
            get {
                return ResourceManager.GetString("ACTL_CS_00071", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00072 {
            get {
                return ResourceManager.GetString("ACTL_CS_00072", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00073 {
            get {
                return ResourceManager.GetString("ACTL_CS_00073", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00074 {
            get {
                return ResourceManager.GetString("ACTL_CS_00074", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00075 {
            get {
                return ResourceManager.GetString("ACTL_CS_00075", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00076 {
            get {
                return ResourceManager.GetString("ACTL_CS_00076", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00077 {
            get {
                return ResourceManager.GetString("ACTL_CS_00077", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00078 {
            get {
                return ResourceManager.GetString("ACTL_CS_00078", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00079 {
            get {
                return ResourceManager.GetString("ACTL_CS_00079", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00080 {
            get {
                return ResourceManager.GetString("ACTL_CS_00080", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00081 {
            get {
                return ResourceManager.GetString("ACTL_CS_00081", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00082 {
            get {
                return ResourceManager.GetString("ACTL_CS_00082", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00083 {
            get {
                return ResourceManager.GetString("ACTL_CS_00083", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00084 {
            get {
                return ResourceManager.GetString("ACTL_CS_00084", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00085 {
            get {
                return ResourceManager.GetString("ACTL_CS_00085", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00086 {
            get {
                return ResourceManager.GetString("ACTL_CS_00086", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00087 {
            get {
                return ResourceManager.GetString("ACTL_CS_00087", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00088 {
            get {
                return ResourceManager.GetString("ACTL_CS_00088", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00089 {
            get {
                return ResourceManager.GetString("ACTL_CS_00089", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00090 {
            get {
                return ResourceManager.GetString("ACTL_CS_00090", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00091 {
            get {
                return ResourceManager.GetString("ACTL_CS_00091", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00092 {
            get {
                return ResourceManager.GetString("ACTL_CS_00092", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00093 {
            get {
                return ResourceManager.GetString("ACTL_CS_00093", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00094 {
            get {
                return ResourceManager.GetString("ACTL_CS_00094", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00095 {
            get {
                return ResourceManager.GetString("ACTL_CS_00095", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00096 {
            get {
                return ResourceManager.GetString("ACTL_CS_00096", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00097 {
            get {
                return ResourceManager.GetString("ACTL_CS_00097", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00098 {
            get {
                return ResourceManager.GetString("ACTL_CS_00098", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00099 {
            get {
                return ResourceManager.GetString("ACTL_CS_00099", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00100 {
            get {
                return ResourceManager.GetString("ACTL_CS_00100", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00101 {
            get {
                return ResourceManager.GetString("ACTL_CS_00101", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00102 {
            get {
                return ResourceManager.GetString("ACTL_CS_00102", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00103 {
            get {
                return ResourceManager.GetString("ACTL_CS_00103", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00104 {
            get {
                return ResourceManager.GetString("ACTL_CS_00104", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00105 {
            get {
                return ResourceManager.GetString("ACTL_CS_00105", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00106 {
            get {
                return ResourceManager.GetString("ACTL_CS_00106", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00107 {
            get {
                return ResourceManager.GetString("ACTL_CS_00107", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00108 {
            get {
                return ResourceManager.GetString("ACTL_CS_00108", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00109 {
            get {
                return ResourceManager.GetString("ACTL_CS_00109", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00110 {
            get {
                return ResourceManager.GetString("ACTL_CS_00110", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00111 {
            get {
                return ResourceManager.GetString("ACTL_CS_00111", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00112 {
            get {
                return ResourceManager.GetString("ACTL_CS_00112", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00113 {
            get {
                return ResourceManager.GetString("ACTL_CS_00113", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00114 {
            get {
                return ResourceManager.GetString("ACTL_CS_00114", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00115 {
            get {
                return ResourceManager.GetString("ACTL_CS_00115", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00300 {
            get {
                return ResourceManager.GetString("ACTL_CS_00300", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00301 {
            get {
                return ResourceManager.GetString("ACTL_CS_00301", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00302 {
            get {
                return ResourceManager.GetString("ACTL_CS_00302", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00303 {
            get {
                return ResourceManager.GetString("ACTL_CS_00303", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00304 {
            get {
                return ResourceManager.GetString("ACTL_CS_00304", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00305 {
            get {
                return ResourceManager.GetString("ACTL_CS_00305", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00306 {
            get {
                return ResourceManager.GetString("ACTL_CS_00306", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00307 {
            get {
                return ResourceManager.GetString("ACTL_CS_00307", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00308 {
            get {
                return ResourceManager.GetString("ACTL_CS_00308", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00309 {
            get {
                return ResourceManager.GetString("ACTL_CS_00309", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00310 {
            get {
                return ResourceManager.GetString("ACTL_CS_00310", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00311 {
            get {
                return ResourceManager.GetString("ACTL_CS_00311", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00312 {
            get {
                return ResourceManager.GetString("ACTL_CS_00312", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00313 {
            get {
                return ResourceManager.GetString("ACTL_CS_00313", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00314 {
            get {
                return ResourceManager.GetString("ACTL_CS_00314", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00315 {
            get {
                return ResourceManager.GetString("ACTL_CS_00315", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00316 {
            get {
                return ResourceManager.GetString("ACTL_CS_00316", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00317 {
            get {
                return ResourceManager.GetString("ACTL_CS_00317", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00318 {
            get {
                return ResourceManager.GetString("ACTL_CS_00318", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00319 {
            get {
                return ResourceManager.GetString("ACTL_CS_00319", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00320 {
            get {
                return ResourceManager.GetString("ACTL_CS_00320", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00321 {
            get {
                return ResourceManager.GetString("ACTL_CS_00321", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00322 {
            get {
                return ResourceManager.GetString("ACTL_CS_00322", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00323 {
            get {
                return ResourceManager.GetString("ACTL_CS_00323", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00324 {
            get {
                return ResourceManager.GetString("ACTL_CS_00324", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00325 {
            get {
                return ResourceManager.GetString("ACTL_CS_00325", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00326 {
            get {
                return ResourceManager.GetString("ACTL_CS_00326", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00327 {
            get {
                return ResourceManager.GetString("ACTL_CS_00327", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00328 {
            get {
                return ResourceManager.GetString("ACTL_CS_00328", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00329 {
            get {
                return ResourceManager.GetString("ACTL_CS_00329", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00330 {
            get {
                return ResourceManager.GetString("ACTL_CS_00330", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00331 {
            get {
                return ResourceManager.GetString("ACTL_CS_00331", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00332 {
            get {
                return ResourceManager.GetString("ACTL_CS_00332", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00333 {
            get {
                return ResourceManager.GetString("ACTL_CS_00333", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00334 {
            get {
                return ResourceManager.GetString("ACTL_CS_00334", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00335 {
            get {
                return ResourceManager.GetString("ACTL_CS_00335", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00336 {
            get {
                return ResourceManager.GetString("ACTL_CS_00336", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00337 {
            get {
                return ResourceManager.GetString("ACTL_CS_00337", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00338 {
            get {
                return ResourceManager.GetString("ACTL_CS_00338", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00339 {
            get {
                return ResourceManager.GetString("ACTL_CS_00339", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00340 {
            get {
                return ResourceManager.GetString("ACTL_CS_00340", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00341 {
            get {
                return ResourceManager.GetString("ACTL_CS_00341", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00342 {
            get {
                return ResourceManager.GetString("ACTL_CS_00342", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00343 {
            get {
                return ResourceManager.GetString("ACTL_CS_00343", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00344 {
            get {
                return ResourceManager.GetString("ACTL_CS_00344", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00345 {
            get {
                return ResourceManager.GetString("ACTL_CS_00345", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00346 {
            get {
                return ResourceManager.GetString("ACTL_CS_00346", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00347 {
            get {
                return ResourceManager.GetString("ACTL_CS_00347", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00348 {
            get {
                return ResourceManager.GetString("ACTL_CS_00348", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00349 {
            get {
                return ResourceManager.GetString("ACTL_CS_00349", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00350 {
            get {
                return ResourceManager.GetString("ACTL_CS_00350", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00351 {
            get {
                return ResourceManager.GetString("ACTL_CS_00351", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00352 {
            get {
                return ResourceManager.GetString("ACTL_CS_00352", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00353 {
            get {
                return ResourceManager.GetString("ACTL_CS_00353", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00354 {
            get {
                return ResourceManager.GetString("ACTL_CS_00354", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00355 {
            get {
                return ResourceManager.GetString("ACTL_CS_00355", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00356 {
            get {
                return ResourceManager.GetString("ACTL_CS_00356", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00357 {
            get {
                return ResourceManager.GetString("ACTL_CS_00357", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00358 {
            get {
                return ResourceManager.GetString("ACTL_CS_00358", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00359 {
            get {
                return ResourceManager.GetString("ACTL_CS_00359", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00360 {
            get {
                return ResourceManager.GetString("ACTL_CS_00360", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00361 {
            get {
                return ResourceManager.GetString("ACTL_CS_00361", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00362 {
            get {
                return ResourceManager.GetString("ACTL_CS_00362", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00363 {
            get {
                return ResourceManager.GetString("ACTL_CS_00363", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00364 {
            get {
                return ResourceManager.GetString("ACTL_CS_00364", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00365 {
            get {
                return ResourceManager.GetString("ACTL_CS_00365", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00366 {
            get {
                return ResourceManager.GetString("ACTL_CS_00366", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00367 {
            get {
                return ResourceManager.GetString("ACTL_CS_00367", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00368 {
            get {
                return ResourceManager.GetString("ACTL_CS_00368", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00369 {
            get {
                return ResourceManager.GetString("ACTL_CS_00369", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00370 {
            get {
                return ResourceManager.GetString("ACTL_CS_00370", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00371 {
            get {
                return ResourceManager.GetString("ACTL_CS_00371", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00372 {
            get {
                return ResourceManager.GetString("ACTL_CS_00372", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00373 {
            get {
                return ResourceManager.GetString("ACTL_CS_00373", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00374 {
            get {
                return ResourceManager.GetString("ACTL_CS_00374", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00375 {
            get {
                return ResourceManager.GetString("ACTL_CS_00375", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00376 {
            get {
                return ResourceManager.GetString("ACTL_CS_00376", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00377 {
            get {
                return ResourceManager.GetString("ACTL_CS_00377", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00378 {
            get {
                return ResourceManager.GetString("ACTL_CS_00378", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00379 {
            get {
                return ResourceManager.GetString("ACTL_CS_00379", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00380 {
            get {
                return ResourceManager.GetString("ACTL_CS_00380", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00381 {
            get {
                return ResourceManager.GetString("ACTL_CS_00381", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00382 {
            get {
                return ResourceManager.GetString("ACTL_CS_00382", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00400 {
            get {
                return ResourceManager.GetString("ACTL_CS_00400", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00401 {
            get {
                return ResourceManager.GetString("ACTL_CS_00401", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00402 {
            get {
                return ResourceManager.GetString("ACTL_CS_00402", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00403 {
            get {
                return ResourceManager.GetString("ACTL_CS_00403", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00404 {
            get {
                return ResourceManager.GetString("ACTL_CS_00404", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00405 {
            get {
                return ResourceManager.GetString("ACTL_CS_00405", resourceCulture);
            }
        }
        
        public static string ACTL_CS_00406 {
            get {
                return ResourceManager.GetString("ACTL_CS_00406", resourceCulture);
            }
        }
    }
}
