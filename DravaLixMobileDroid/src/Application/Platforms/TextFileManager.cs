/*
 * Returns the whole text of a file packaged in the app's assets, or null for an empty name or a
 * missing asset manager; an absent asset makes Open throw, uncaught here.
 */
using DravaLix.Mobile.Application.Abstractions.Platforms.Services;
using System;
using System.IO;
using Android.App;

namespace DravaLix.Mobile.Droid.Application.Platforms
{
    public class TextFileManager : ITextFileManager
    {
        public string GetContent(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            var assets = Android.App.Application.Context.Assets;
            
            if (assets == null)
            {
                return null;
            }

            using var sr = new StreamReader(assets.Open(fileName) ?? throw new InvalidOperationException());
            
            return sr.ReadToEnd();
        }
    }
}
