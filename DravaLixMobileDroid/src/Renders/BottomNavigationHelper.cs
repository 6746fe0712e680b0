/*
 * Builds the Material bottom sheet that lists overflow tabs. A vertical LinearLayout with divider
 * lines holds one horizontal row per tab from index maxItemCount - 1 onward, and each row shows an
 * icon and a title. Clicking a row passes that tab's index and the dialog to the caller's
 * callback, which decides how to close it. Icons load asynchronously, so they may appear after the
 * sheet is shown. Row backgrounds are a ripple over a solid colour on Lollipop and newer, and a
 * plain colour otherwise.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using AndroidX.CardView.Widget;
using Google.Android.Material.BottomSheet;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using GravityFlags = Android.Views.GravityFlags;
using ColorDrawable = Android.Graphics.Drawables.ColorDrawable;
using Drawable = Android.Graphics.Drawables.Drawable;
using ShapeDrawable = Android.Graphics.Drawables.ShapeDrawable;
using RectShape = Android.Graphics.Drawables.Shapes.RectShape;
using LinearLayout = Android.Widget.LinearLayout;
using ShowDividers = Android.Widget.ShowDividers;

namespace DravaLix.Mobile.Droid.Renders;

public static class BottomNavigationHelper
{
    /// <summary>
    /// Returns the dialog without showing it; the caller calls Show and reacts to the callback.
    /// </summary>
    internal static BottomSheetDialog CreateMoreBottomSheet(
        Action<int, BottomSheetDialog> selectCallback,
        Android.Content.Context context,
        List<(string title, ImageSource iconImageSource, bool isEnabled)> items,
        int maxItemCount)
    {
        var bottomSheetDialog = new BottomSheetDialog(context);
        var layout = new LinearLayout(context)
        {
            LayoutParameters = new Android.Views.ViewGroup.LayoutParams(
                Android.Views.ViewGroup.LayoutParams.MatchParent,
                Android.Views.ViewGroup.LayoutParams.WrapContent),
            Orientation = Android.Widget.Orientation.Vertical
        };

        var dividerWidth = 10;
        var dividerHeight = 3;
        // Draws a 10×3 pixel intrinsic rectangle, shown only between rows because ShowDividers is
        // Middle.
        var divider = new ShapeDrawable(new RectShape());
        if (divider.Paint is not null)
        {
            divider.Paint.Color = Android.Graphics.Color.ParseColor("#1A202C"); // Set the divider color
        }

        divider.SetIntrinsicWidth(dividerWidth);
        divider.SetIntrinsicHeight(dividerHeight);
        layout.SetDividerDrawable(divider);
        layout.ShowDividers = ShowDividers.Middle;

        // Rows begin at maxItemCount - 1. For example, with maxItemCount 5 and 7 items, the rows
        // are indexes 4, 5 and 6. With 4 or fewer items, the sheet is empty.
        for (var i = maxItemCount - 1; i < items.Count; i++)
        {
            // Copies the shared loop variable, so each row's OnClick reports its own index.
            var index = i;
            var (title, iconImageSource, _) = items[i];
            // The wrapper is disposed at the end of each iteration after being added to the
            // layout, which is why OnClick checks IsDisposed before detaching.
            using var innerLayout = new LinearLayout(context);
            if (IsLollipopOrNewer())
            {
                innerLayout.ClipToOutline = true;
            }

            innerLayout.SetBackground(CreateItemBackgroundDrawable());
            // Adds 6 dp of vertical padding, converted to pixels through ToPixels.
            innerLayout.SetPadding(0,
                (int)context.ToPixels(6),
                0,
                (int)context.ToPixels(6));
            innerLayout.Orientation = Android.Widget.Orientation.Horizontal;
            innerLayout.LayoutParameters = new Android.Views.ViewGroup.LayoutParams(
                Android.Views.ViewGroup.LayoutParams.MatchParent,
                Android.Views.ViewGroup.LayoutParams.WrapContent);

            innerLayout.Click += OnClick;

            var image = new Android.Widget.ImageView(context);
            // Sizes the icon at 32 dp square, with 20 dp horizontal and 6 dp vertical margins,
            // centred in the row.
            var tintParams = new LinearLayout.LayoutParams(
                (int)context.ToPixels(32),
                (int)context.ToPixels(32))
            {
                LeftMargin = (int)context.ToPixels(20),
                RightMargin = (int)context.ToPixels(20),
                TopMargin = (int)context.ToPixels(6),
                BottomMargin = (int)context.ToPixels(6),
                Gravity = GravityFlags.Center
            };
            image.LayoutParameters = tintParams;
            tintParams.Dispose();
            if (IsLollipopOrNewer())
            {
                // Tints the icon black at 60% alpha.
                image.ImageTintList = Android.Content.Res.ColorStateList.ValueOf(Color.Black.MultiplyAlpha(0.6).ToAndroid());
            }

            image.SetImage(iconImageSource, context);
            innerLayout.AddView(image);

            using (var textView = new Android.Widget.TextView(context))
            {
                // An OnPlatform<string> resource converts to the font name for the current
                // platform. Without it, sans-serif-medium is used.
                if (Xamarin.Forms.Application.Current.Resources["RegularFont"] is OnPlatform<string> regularFont)
                {
                    textView.SetTypeface(Android.Graphics.Typeface.Create(regularFont, Android.Graphics.TypefaceStyle.Normal), Android.Graphics.TypefaceStyle.Normal);
                }
                else
                {
                    textView.SetTypeface(Android.Graphics.Typeface.Create("sans-serif-medium", Android.Graphics.TypefaceStyle.Normal), Android.Graphics.TypefaceStyle.Normal);
                }
                textView.SetTextColor(Android.Graphics.Color.ParseColor("#E2E8F0"));
                textView.Text = title;
                // A width of 0 with weight 1 makes the title fill the width left after the icon.
                // The height of 60 is in raw pixels, not dp.
                tintParams = new LinearLayout.LayoutParams(width: 0, height: 60)
                {
                    Gravity = GravityFlags.Center,
                    Weight = 1
                };
                textView.LayoutParameters = tintParams;
                tintParams.Dispose();
                innerLayout.AddView(textView);
            }

            layout.AddView(innerLayout);

            continue;

            void OnClick(object? s, EventArgs e)
            {
                // Hands control to the callback first, then detaches, so each row responds to one
                // click.
                selectCallback(index, bottomSheetDialog);
                if (!innerLayout.IsDisposed())
                {
                    innerLayout.Click -= OnClick;
                }
            }
        }

        bottomSheetDialog.SetContentView(layout);
        layout.Dispose();
        return bottomSheetDialog;
    }

    /// <summary>
    /// Runs as async void and returns before the drawable loads. The image is set whenever loading
    /// completes.
    /// </summary>
    private static async void SetImage(this Android.Widget.ImageView image, ImageSource? source, Android.Content.Context context)
    {
        var drawable = await context.GetFormsDrawableAsync(source, default);
        image.SetImageDrawable(drawable);
    }

    public static Drawable CreateItemBackgroundDrawable()
    {
        // Ripple colour is black at 20% alpha, drawn over the solid background colour.
        // Pre-Lollipop devices get only the solid colour.
        var colorStateList = Android.Content.Res.ColorStateList.ValueOf(Color.Black.MultiplyAlpha(0.2).ToAndroid());
        var backgroundDrawable = new ColorDrawable(Android.Graphics.Color.ParseColor("#2A3646"));

        return IsLollipopOrNewer() ? new Android.Graphics.Drawables.RippleDrawable(colorStateList, backgroundDrawable, null) : backgroundDrawable;
    }

    private static bool IsLollipopOrNewer()
    {
        return Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop;
    }
}
