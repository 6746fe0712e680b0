#pragma warning disable 1591

namespace DravaLix.Mobile.Droid
{
	/// <summary>
	///  This should never be changed. It is used for referencing resources in the Xamarin plugin.<br />
	///  Any edits made in this file will be overwritten when the application is compiled.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource
	{
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Layout
		{
			
			public const int Tabbar = 2131492864;
			
			public const int Toolbar = 2131492865;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class Style
		{
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style()
			{
			}
		}
        
        /// <summary>
        ///  Auto generated class.
        /// </summary>
        public partial class Styleable {
            
            private Styleable() {}
        }
        
        /// <summary>
        ///  Auto generated class.
        /// </summary>
        public partial class Xml {
            
            public const int image_share_filepaths = 2131886080;
            
            public const int standalone_badge = 2131886081;

            public const int standalone_badge_gravity_bottom_end = 2131886082;

            public const int standalone_badge_gravity_bottom_start = 2131886083;

            public const int standalone_badge_gravity_top_start = 2131886084;

            public const int standalone_badge_offset = 2131886085;

            public const int xamarin_essentials_fileprovider_file_paths = 2131886086;
            
            static Xml() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {}
        }
	}
}

#pragma warning restore 1591
