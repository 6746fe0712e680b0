/*
 * Provides a concrete managed wrapper for Java objects typed as `CategoryAxisBase`. It only swaps
 * in its own peer-member table and managed peer type, and adds no members or behavior of its own.
 */
using System;
using Android.Runtime;
using Android.Content;
using SciChart.Charting.Visuals.Annotations;

using SciChart.Charting.Themes;

namespace SciChart.Charting.Visuals.Axes
{
    [Register("com/scichart/charting/visuals/axes/CategoryAxisBase", DoNotGenerateAcw = true)]
    internal class CategoryAxisBaseInvoker : global::SciChart.Charting.Visuals.Axes.CategoryAxisBase 
    {
        public CategoryAxisBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }
        /// <summary>
        /// Uses the plain `JniPeerMembers` table tied to this wrapper type, rather than the one
        /// used by public wrapper classes.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers("com/scichart/charting/visuals/axes/CategoryAxisBase", typeof (CategoryAxisBaseInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }
}
