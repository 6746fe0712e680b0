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
	}
}
