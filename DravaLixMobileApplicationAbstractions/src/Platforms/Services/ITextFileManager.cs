/*
 * Returns the text content of a file given its name.
 */
namespace DravaLix.Mobile.Application.Abstractions.Platforms.Services
{
    public interface ITextFileManager
    {
        string GetContent(string fileName);
    }
}
