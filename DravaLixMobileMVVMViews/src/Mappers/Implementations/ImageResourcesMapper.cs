/*
 * Turns an image name and an ImageType into the path the platform image loader expects. On iOS it
 * adds a per-type folder prefix, elsewhere no prefix, and it appends a png extension when the name
 * lacks one.
 */
using System.Text;
using DravaLix.Mobile.MVVM.Mappers.Contracts;
using DravaLix.Mobile.MVVM.Resources.Enums;
using Xamarin.Forms;
using System.Collections.Generic;
using System;

namespace DravaLix.Mobile.MVVM.Views.Mappers.Implementations
{
    public class ImageResourcesMapper : IImageResourcesMapper
    {
        private const string DefaultImageExtension = "png";
        private const string ImagesFolder = "Images";

        /// <summary>
        /// Built per instance, so the platform check in GetFolderByPlatform runs when the mapper is
        /// constructed; Default, Svg and Png get no folder on any platform.
        /// </summary>
        private readonly IDictionary<ImageType, string> foldersByImageTypes = new Dictionary<ImageType, string>
        {
            { ImageType.Default, string.Empty },
            { ImageType.Background, GetFolderByPlatform("Background") },
            { ImageType.LeftMenu, GetFolderByPlatform("Menu") },
            { ImageType.RadioButton, GetFolderByPlatform("RadioButton") },
            { ImageType.Icons, GetFolderByPlatform("Icons") },
            { ImageType.SlideShow, GetFolderByPlatform("Gallery") },
            { ImageType.Svg, string.Empty },
            { ImageType.Png, string.Empty },
            { ImageType.Information, GetFolderByPlatform("Information") },
            { ImageType.TopChoice, GetFolderByPlatform("TopChoice") },
            { ImageType.Volatility, GetFolderByPlatform("Volatility") }
        };

        private static string GetFolderByPlatform(string subFolder)
        {
            return Device.RuntimePlatform == Device.iOS ? $"{ImagesFolder}/{subFolder}/" : string.Empty;
        }

        /// <summary>
        /// Example on iOS: ("star", Icons) gives "Images/Icons/star.png", while on Android the same
        /// call gives "star.png". An ImageType missing from the table throws NotSupportedException.
        /// </summary>
        public string Convert(string imageName, ImageType imageType)
        {
            if (!foldersByImageTypes.TryGetValue(imageType, out string folder))
            {
                throw new NotSupportedException();
            }

            StringBuilder imageUri = new StringBuilder(folder + imageName);

            // This is a case-sensitive substring test, so any name containing "png" anywhere, such
            // as "logo.png", gets no extra extension.
            if (!imageName.Contains(DefaultImageExtension))
            {
                imageUri.Append($".{DefaultImageExtension}");
            }

            return imageUri.ToString();
        }
    }
}
