// Stand-in for SQLiteNetExtensions' TextBlob attribute: the property is kept as JSON text in the named text column.
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>
    /// Marks a property whose value is stored as JSON text in the string property named by
    /// <see cref="TextProperty"/>. The property itself is no column: sqlite-net ignores it, as
    /// it does any property marked with <see cref="IgnoreAttribute"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TextBlobAttribute : IgnoreAttribute
    {
        public TextBlobAttribute(string textProperty)
        {
            TextProperty = textProperty;
        }

        public string TextProperty { get; }
    }
}
