/*
 * Tells the Android.Runtime TypeManager how to turn Java class names under ten com/scichart/core
 * packages into managed types. RegisterPackages passes a package-name array and a converter array
 * that pair up by position. When a Java name in one of those packages is looked up, that package's
 * converter builds its mapping table on first use and resolves the name through Lookup. Each table
 * entry is a single "javaName:ManagedName" string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// The two arrays are matched by index: the third name, "com/scichart/core/framework", is
		/// served by lookup_com_scichart_core_framework_package. Adding or reordering a package
		/// means changing both arrays in step. Package names are listed in ordinal order.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
					"com/scichart/core",
					"com/scichart/core/common",
					"com/scichart/core/framework",
					"com/scichart/core/licensing",
					"com/scichart/core/model",
					"com/scichart/core/observable",
					"com/scichart/core/utility",
					"com/scichart/core/utility/messaging",
					"com/scichart/core/utility/objectPooling",
					"com/scichart/core/utility/touch",
				}, new Converter<string, Type> [] {
					lookup_com_scichart_core_package,
					lookup_com_scichart_core_common_package,
					lookup_com_scichart_core_framework_package,
					lookup_com_scichart_core_licensing_package,
					lookup_com_scichart_core_model_package,
					lookup_com_scichart_core_observable_package,
					lookup_com_scichart_core_utility_package,
					lookup_com_scichart_core_utility_messaging_package,
					lookup_com_scichart_core_utility_objectPooling_package,
					lookup_com_scichart_core_utility_touch_package,
				});
		}

		/// <summary>
		/// LookupTypeMapping finds the managed name paired with javaType. For example,
		/// "com/scichart/core/common/Size" gives "SciChart.Core.Common.Size". A Java name with no
		/// entry returns null without calling Type.GetType, and Type.GetType itself returns null
		/// for a name it cannot resolve.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}

		/// <summary>
		/// Built on the first lookup in this package and reused afterwards. There is no lock, but
		/// concurrent first calls build arrays with identical contents, so either assignment leaves
		/// the same table.
		/// </summary>
		static string[] package_com_scichart_core_mappings;
		static Type lookup_com_scichart_core_package (string klass) {
			if (package_com_scichart_core_mappings == null) {
				// Entries in every table here are in ordinal order of the Java name, the part
				// before ':'.
				package_com_scichart_core_mappings = new string[]{
					"com/scichart/core/AttachableServiceContainer:SciChart.Core.AttachableServiceContainer",
					"com/scichart/core/ServiceContainer:SciChart.Core.ServiceContainer",
				};
			}
			// klass is a full slash-separated Java name, compared against the Java side of each
			// entry.
			return Lookup (package_com_scichart_core_mappings, klass);
		}

		static string[] package_com_scichart_core_common_mappings;
		/// <summary>
		/// A one-entry table still goes through LookupTypeMapping, so an unlisted name in this
		/// package yields null as in the larger tables.
		/// </summary>
		static Type lookup_com_scichart_core_common_package (string klass) {
			if (package_com_scichart_core_common_mappings == null) {
				package_com_scichart_core_common_mappings = new string[]{
					"com/scichart/core/common/Size:SciChart.Core.Common.Size",
				};
			}
			return Lookup (package_com_scichart_core_common_mappings, klass);
		}

		static string[] package_com_scichart_core_framework_mappings;
		static Type lookup_com_scichart_core_framework_package (string klass) {
			if (package_com_scichart_core_framework_mappings == null) {
				package_com_scichart_core_framework_mappings = new string[]{
					"com/scichart/core/framework/DisposableBase:SciChart.Core.Framework.DisposableBase",
					"com/scichart/core/framework/SmartProperty:SciChart.Core.Framework.SmartProperty",
					"com/scichart/core/framework/SmartPropertyBoolean:SciChart.Core.Framework.SmartPropertyBoolean",
					"com/scichart/core/framework/SmartPropertyDouble:SciChart.Core.Framework.SmartPropertyDouble",
					"com/scichart/core/framework/SmartPropertyFloat:SciChart.Core.Framework.SmartPropertyFloat",
					"com/scichart/core/framework/SmartPropertyInteger:SciChart.Core.Framework.SmartPropertyInteger",
					"com/scichart/core/framework/SmartPropertyLong:SciChart.Core.Framework.SmartPropertyLong",
					"com/scichart/core/framework/UpdateSuspender:SciChart.Core.Framework.UpdateSuspender",
				};
			}
			return Lookup (package_com_scichart_core_framework_mappings, klass);
		}

		static string[] package_com_scichart_core_licensing_mappings;
		static Type lookup_com_scichart_core_licensing_package (string klass) {
			if (package_com_scichart_core_licensing_mappings == null) {
				// Nested Java classes use '$' on the Java side and '/' in the managed name, as
				// with Decoder$LicenseType and SciChart.Core.Licensing.Decoder/LicenseType.
				package_com_scichart_core_licensing_mappings = new string[]{
					"com/scichart/core/licensing/Credentials:SciChart.Core.Licensing.Credentials",
					"com/scichart/core/licensing/Decoder:SciChart.Core.Licensing.Decoder",
					"com/scichart/core/licensing/Decoder$LicenseType:SciChart.Core.Licensing.Decoder/LicenseType",
				};
			}
			return Lookup (package_com_scichart_core_licensing_mappings, klass);
		}

		static string[] package_com_scichart_core_model_mappings;
		static Type lookup_com_scichart_core_model_package (string klass) {
			if (package_com_scichart_core_model_mappings == null) {
				package_com_scichart_core_model_mappings = new string[]{
					"com/scichart/core/model/ByteValues:SciChart.Core.Model.ByteValues",
					"com/scichart/core/model/DateValues:SciChart.Core.Model.DateValues",
					"com/scichart/core/model/DoubleValues:SciChart.Core.Model.DoubleValues",
					"com/scichart/core/model/FloatValues:SciChart.Core.Model.FloatValues",
					"com/scichart/core/model/IntegerValues:SciChart.Core.Model.IntegerValues",
					"com/scichart/core/model/LongValues:SciChart.Core.Model.LongValues",
					"com/scichart/core/model/ShortValues:SciChart.Core.Model.ShortValues",
				};
			}
			return Lookup (package_com_scichart_core_model_mappings, klass);
		}

		static string[] package_com_scichart_core_observable_mappings;
		static Type lookup_com_scichart_core_observable_package (string klass) {
			if (package_com_scichart_core_observable_mappings == null) {
				package_com_scichart_core_observable_mappings = new string[]{
					"com/scichart/core/observable/CollectionChangedEventArgs:SciChart.Core.Observable.CollectionChangedEventArgs",
					"com/scichart/core/observable/CollectionChangedEventArgs$Action:SciChart.Core.Observable.CollectionChangedEventArgs/Action",
					"com/scichart/core/observable/ObservableCollection:SciChart.Core.Observable.ObservableCollection",
					"com/scichart/core/observable/ProjectionCollection:SciChart.Core.Observable.ProjectionCollection",
				};
			}
			return Lookup (package_com_scichart_core_observable_mappings, klass);
		}

		static string[] package_com_scichart_core_utility_mappings;
		static Type lookup_com_scichart_core_utility_package (string klass) {
			if (package_com_scichart_core_utility_mappings == null) {
				// A shorter prefix sorts first, so Dispatcher precedes its four Dispatcher$
				// runnables, and those all precede DoubleUtil.
				package_com_scichart_core_utility_mappings = new string[]{
					"com/scichart/core/utility/ComparableUtil:SciChart.Core.Utility.ComparableUtil",
					"com/scichart/core/utility/DateIntervalUtil:SciChart.Core.Utility.DateIntervalUtil",
					"com/scichart/core/utility/DateUtil:SciChart.Core.Utility.DateUtil",
					"com/scichart/core/utility/Dispatcher:SciChart.Core.Utility.Dispatcher",
					"com/scichart/core/utility/Dispatcher$InvalidateRunnable:SciChart.Core.Utility.Dispatcher/InvalidateRunnable",
					"com/scichart/core/utility/Dispatcher$InvisibleRunnable:SciChart.Core.Utility.Dispatcher/InvisibleRunnable",
					"com/scichart/core/utility/Dispatcher$RequestLayoutRunnable:SciChart.Core.Utility.Dispatcher/RequestLayoutRunnable",
					"com/scichart/core/utility/Dispatcher$VisibleRunnable:SciChart.Core.Utility.Dispatcher/VisibleRunnable",
					"com/scichart/core/utility/DoubleUtil:SciChart.Core.Utility.DoubleUtil",
					"com/scichart/core/utility/Guard:SciChart.Core.Utility.Guard",
					"com/scichart/core/utility/IterableUtil:SciChart.Core.Utility.IterableUtil",
					"com/scichart/core/utility/ListUtil:SciChart.Core.Utility.ListUtil",
					"com/scichart/core/utility/LogCatLoggerFacade:SciChart.Core.Utility.LogCatLoggerFacade",
					"com/scichart/core/utility/LogoUtil:SciChart.Core.Utility.LogoUtil",
					"com/scichart/core/utility/NativeLibraryHelper:SciChart.Core.Utility.NativeLibraryHelper",
					"com/scichart/core/utility/NumberUtil:SciChart.Core.Utility.NumberUtil",
					"com/scichart/core/utility/SciChartDebugLogger:SciChart.Core.Utility.SciChartDebugLogger",
					"com/scichart/core/utility/Stopwatch:SciChart.Core.Utility.Stopwatch",
					"com/scichart/core/utility/StringUtil:SciChart.Core.Utility.StringUtil",
					"com/scichart/core/utility/ViewGroupUtil:SciChart.Core.Utility.ViewGroupUtil",
					"com/scichart/core/utility/ViewUtil:SciChart.Core.Utility.ViewUtil",
				};
			}
			return Lookup (package_com_scichart_core_utility_mappings, klass);
		}

		static string[] package_com_scichart_core_utility_messaging_mappings;
		static Type lookup_com_scichart_core_utility_messaging_package (string klass) {
			if (package_com_scichart_core_utility_messaging_mappings == null) {
				package_com_scichart_core_utility_messaging_mappings = new string[]{
					"com/scichart/core/utility/messaging/EventAggregator:SciChart.Core.Utility.Messaging.EventAggregator",
					"com/scichart/core/utility/messaging/LoggedMessageBase:SciChart.Core.Utility.Messaging.LoggedMessageBase",
					"com/scichart/core/utility/messaging/MessageBase:SciChart.Core.Utility.Messaging.MessageBase",
					"com/scichart/core/utility/messaging/MessageSubscriptionToken:SciChart.Core.Utility.Messaging.MessageSubscriptionToken",
				};
			}
			return Lookup (package_com_scichart_core_utility_messaging_mappings, klass);
		}

		static string[] package_com_scichart_core_utility_objectPooling_mappings;
		static Type lookup_com_scichart_core_utility_objectPooling_package (string klass) {
			if (package_com_scichart_core_utility_objectPooling_mappings == null) {
				// The Java package path keeps its lower-case segment, while the managed namespace
				// is Pascal-cased: objectPooling becomes SciChart.Core.Utility.ObjectPooling.
				package_com_scichart_core_utility_objectPooling_mappings = new string[]{
					"com/scichart/core/utility/objectPooling/ObjectPool:SciChart.Core.Utility.ObjectPooling.ObjectPool",
				};
			}
			return Lookup (package_com_scichart_core_utility_objectPooling_mappings, klass);
		}

		static string[] package_com_scichart_core_utility_touch_mappings;
		static Type lookup_com_scichart_core_utility_touch_package (string klass) {
			if (package_com_scichart_core_utility_touch_mappings == null) {
				package_com_scichart_core_utility_touch_mappings = new string[]{
					"com/scichart/core/utility/touch/ModifierTouchEventArgs:SciChart.Core.Utility.Touch.ModifierTouchEventArgs",
					"com/scichart/core/utility/touch/MotionEventManager:SciChart.Core.Utility.Touch.MotionEventManager",
					"com/scichart/core/utility/touch/ReceiveMotionEventsBase:SciChart.Core.Utility.Touch.ReceiveMotionEventsBase",
				};
			}
			// The last converter. Its index, nine, matches "com/scichart/core/utility/touch" in
			// the RegisterPackages arrays.
			return Lookup (package_com_scichart_core_utility_touch_mappings, klass);
		}
	}
}
