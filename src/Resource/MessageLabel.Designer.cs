namespace ValleyLauncher.Resource
{
    /// <summary>
    ///   指定した型を厳密に指定する、リソースを参照するための強く型付けされたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MessageLabel
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageLabel()
        {
        }

        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ValleyLauncher.Resource.MessageLabel", typeof(MessageLabel).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティを、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string EMessSystem_Launcher_000
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_000", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_001
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_001", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_002
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_002", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_003
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_003", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_004
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_004", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_005
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_005", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_006
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_006", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_007
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_007", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_008
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_008", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_009
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_009", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_010
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_010", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_011
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_011", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_012
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_012", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_013
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_013", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_014
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_014", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_015
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_015", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_016
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_016", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_017
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_017", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_018
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_018", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_019
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_019", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_020
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_020", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_021
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_021", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_022
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_022", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_023
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_023", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_024
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_024", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_025
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_025", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_026
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_026", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_027
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_027", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_028
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_028", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_029
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_029", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_030
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_030", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_031
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_031", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_032
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_032", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_033
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_033", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_034
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_034", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_035
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_035", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_036
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_036", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_037
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_037", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_038
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_038", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_039
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_039", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_040
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_040", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_041
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_041", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_042
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_042", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_043
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_043", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_044
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_044", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_045
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_045", resourceCulture);
            }
        }

        public static string EMessSystem_Launcher_046
        {
            get
            {
                return ResourceManager.GetString("EMessSystem_Launcher_046", resourceCulture);
            }
        }
    }
}
