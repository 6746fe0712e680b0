/*
 * Selectable entry for choosing a language. It holds a culture code, a display Name and an
 * OriginalName, each set through ChangePropertyValue.
 */
using DravaLix.Mobile.MVVM.ViewModels.Base;

namespace DravaLix.Mobile.MVVM.Models
{
    public class LanguageSelectorModel : SelectableItemBase
    {
        /// <summary>
        /// The code does not check that this is a valid culture name.
        /// </summary>
        private string cultureCode;
        public string CultureCode
        {
            get => cultureCode;
            set => ChangePropertyValue(ref cultureCode, value);
        }

        public string name;
        public string Name
        {
            get => name;
            set => ChangePropertyValue(ref name, value);
        }

        /// <summary>
        /// Kept separate from Name, so the same language can show two different labels.
        /// </summary>
        public string originalName;
        public string OriginalName
        {
            get => originalName;
            set => ChangePropertyValue(ref originalName, value);
        }
    }
}
