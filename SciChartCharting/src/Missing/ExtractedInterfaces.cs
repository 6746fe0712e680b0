/*
 * Declares managed views of Java interfaces from the chart library, so that .NET code can call
 * Java implementations of them. Each interface's Register names the Java type and an Invoker type
 * used to wrap Java objects. Each member's Register gives the Java method name, its JNI descriptor
 * and a connector of the form handler-getter:Invoker type, assembly. Java getters such as
 * getLayoutHeight or isAttached appear as read-only properties. Many interfaces repeat one member
 * group of IsAttached, AttachTo with an IServiceContainer and Detach, often alongside an Update
 * method.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.LayoutManagers {
	[Register ("com/scichart/charting/layoutManagers/ILayoutable", "", "SciChart.Charting.LayoutManagers.ILayoutableInvoker")]
	public partial interface ILayoutable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		int LayoutHeight {
			// The Register sits on the getter because Java exposes only a get method; no setter is
			// bound, so the property is read-only.
			[Register ("getLayoutHeight", "()I", "GetGetLayoutHeightHandler:SciChart.Charting.LayoutManagers.ILayoutableInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Returns an android.graphics.Rect, seen in .NET as Android.Graphics.Rect.
		/// </summary>
		global::Android.Graphics.Rect LayoutRect {
			[Register ("getLayoutRect", "()Landroid/graphics/Rect;", "GetGetLayoutRectHandler:SciChart.Charting.LayoutManagers.ILayoutableInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// A Java int getter, paired with LayoutHeight.
		/// </summary>
		int LayoutWidth {
			[Register ("getLayoutWidth", "()I", "GetGetLayoutWidthHandler:SciChart.Charting.LayoutManagers.ILayoutableInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Descriptor (IIII)V: four ints in the order left, top, right, bottom, and no result.
		/// </summary>
		[Register ("layoutArea", "(IIII)V", "GetLayoutAreaHandler:SciChart.Charting.LayoutManagers.ILayoutableInvoker, SciChart.Android.Charting")]
		void LayoutArea (int left, int top, int right, int bottom);
	}
}

namespace SciChart.Charting.Numerics {
	[Register ("com/scichart/charting/numerics/IAxisProviderBase", "", "SciChart.Charting.Numerics.IAxisProviderBaseInvoker")]
	public partial interface IAxisProviderBase : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java update() with no arguments and no result.
		/// </summary>
		[Register ("update", "()V", "GetUpdateHandler:SciChart.Charting.Numerics.IAxisProviderBaseInvoker, SciChart.Android.Charting")]
		void Update ();

		/// <summary>
		/// Only the Java isAttached() getter is bound, and its boolean (Z) result becomes bool.
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Numerics.IAxisProviderBaseInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes an IServiceContainer; the L...; form in the descriptor names
		/// com/scichart/core/IServiceContainer.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Numerics.IAxisProviderBaseInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() with no arguments; like every member here, it resolves through
		/// IAxisProviderBaseInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Numerics.IAxisProviderBaseInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Numerics.TickCoordinatesProviders {
	[Register ("com/scichart/charting/numerics/tickCoordinatesProviders/ITickCoordinatesProvider", "", "SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProviderInvoker")]
	public partial interface ITickCoordinatesProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getTickCoordinates() returns a TickCoordinates object from the same Java package.
		/// </summary>
		global::SciChart.Charting.Numerics.TickCoordinatesProviders.TickCoordinates TickCoordinates {
			[Register ("getTickCoordinates", "()Lcom/scichart/charting/numerics/tickCoordinatesProviders/TickCoordinates;", "GetGetTickCoordinatesHandler:SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Java update() with no arguments, bound through ITickCoordinatesProviderInvoker.
		/// </summary>
		[Register ("update", "()V", "GetUpdateHandler:SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProviderInvoker, SciChart.Android.Charting")]
		void Update ();

		/// <summary>
		/// The same attach group as IAxisProviderBase, bound through this interface's own invoker.
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() with no arguments and no result.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Numerics.TickCoordinatesProviders.ITickCoordinatesProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Numerics.TickProviders {
	[Register ("com/scichart/charting/numerics/tickProviders/ITickProvider", "", "SciChart.Charting.Numerics.TickProviders.ITickProviderInvoker")]
	public partial interface ITickProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getTicks() returns an AxisTicks object from the tickProviders package.
		/// </summary>
		SciChart.Charting.Numerics.TickProviders.AxisTicks Ticks {
			[Register ("getTicks", "()Lcom/scichart/charting/numerics/tickProviders/AxisTicks;", "GetGetTicksHandler:SciChart.Charting.Numerics.TickProviders.ITickProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Java update() with no arguments.
		/// </summary>
		[Register ("update", "()V", "GetUpdateHandler:SciChart.Charting.Numerics.TickProviders.ITickProviderInvoker, SciChart.Android.Charting")]
		void Update ();

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Numerics.TickProviders.ITickProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// The parameter type is written without global::, yet the descriptor fixes the Java side
		/// to com/scichart/core/IServiceContainer.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Numerics.TickProviders.ITickProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through ITickProviderInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Numerics.TickProviders.ITickProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Themes {
	[Register ("com/scichart/charting/themes/IThemeable", "", "SciChart.Charting.Themes.IThemeableInvoker")]
	public partial interface IThemeable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// IThemeProvider is written unqualified and resolves by C# lookup from
		/// SciChart.Charting.Themes; the descriptor fixes the Java type to
		/// com/scichart/charting/themes/IThemeProvider.
		/// </summary>
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProviderHandler:SciChart.Charting.Themes.IThemeableInvoker, SciChart.Android.Charting")]
		void ApplyThemeProvider (IThemeProvider themeProvider);
	}
}

namespace SciChart.Charting.Visuals.Animations {
	[Register ("com/scichart/charting/visuals/animations/IRenderPassDataTransformation", "", "SciChart.Charting.Visuals.Animations.IRenderPassDataTransformationInvoker")]
	public partial interface IRenderPassDataTransformation : global::SciChart.Core.Framework.IAttachable {
		/// <summary>
		/// This interface extends IAttachable, not IJavaObject directly. onAnimationEnd takes
		/// nothing and returns nothing.
		/// </summary>
		[Register ("onAnimationEnd", "()V", "GetOnAnimationEndHandler:SciChart.Charting.Visuals.Animations.IRenderPassDataTransformationInvoker, SciChart.Android.Charting")]
		void OnAnimationEnd ();

		/// <summary>
		/// Descriptor (F)V: a single float argument.
		/// </summary>
		[Register ("onAnimationStart", "(F)V", "GetOnAnimationStartHandler:SciChart.Charting.Visuals.Animations.IRenderPassDataTransformationInvoker, SciChart.Android.Charting")]
		void OnAnimationStart (float initialValue);

		/// <summary>
		/// Java onRenderPassDataChanged() with no arguments.
		/// </summary>
		[Register ("onRenderPassDataChanged", "()V", "GetOnRenderPassDataChangedHandler:SciChart.Charting.Visuals.Animations.IRenderPassDataTransformationInvoker, SciChart.Android.Charting")]
		void OnRenderPassDataChanged ();

		/// <summary>
		/// Descriptor (F)V: the progress value passed as one float.
		/// </summary>
		[Register ("setCurrentProgress", "(F)V", "GetSetCurrentProgressHandler:SciChart.Charting.Visuals.Animations.IRenderPassDataTransformationInvoker, SciChart.Android.Charting")]
		void SetCurrentProgress (float currentProgress);

		/// <summary>
		/// Java transform() with no arguments and no result.
		/// </summary>
		[Register ("transform", "()V", "GetTransformHandler:SciChart.Charting.Visuals.Animations.IRenderPassDataTransformationInvoker, SciChart.Android.Charting")]
		void Transform ();



		/// <summary>
		/// Binds Java detach() through this interface's invoker, even though the interface extends
		/// IAttachable.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.Animations.IRenderPassDataTransformationInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.Annotations {
	[Register ("com/scichart/charting/visuals/annotations/IResizingGrip", "", "SciChart.Charting.Visuals.Annotations.IResizingGripInvoker")]
	public partial interface IResizingGrip : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Descriptor (FFFF)Z: four floats in and a Java boolean out, mapped to bool.
		/// </summary>
		[Register ("isHit", "(FFFF)Z", "GetIsHitHandler:SciChart.Charting.Visuals.Annotations.IResizingGripInvoker, SciChart.Android.Charting")]
		bool IsHit (float xHitPoint, float yHitPoint, float xDrawnCoord, float yDrawnCoord);

		/// <summary>
		/// Takes an android.graphics.Canvas followed by two floats, and returns nothing.
		/// </summary>
		[Register ("onDraw", "(Landroid/graphics/Canvas;FF)V", "GetOnDrawHandler:SciChart.Charting.Visuals.Annotations.IResizingGripInvoker, SciChart.Android.Charting")]
		void OnDraw (global::Android.Graphics.Canvas canvas, float x, float y);
	}
}

namespace SciChart.Charting.Visuals.Legend {
	[Register ("com/scichart/charting/visuals/legend/ILegendItem", "", "SciChart.Charting.Visuals.Legend.ILegendItemInvoker")]
	public partial interface ILegendItem : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getItemView() returns an android.view.View.
		/// </summary>
		global::Android.Views.View ItemView {
			[Register ("getItemView", "()Landroid/view/View;", "GetGetItemViewHandler:SciChart.Charting.Visuals.Legend.ILegendItemInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// The first argument is a plain java.lang.Object, so any Java-backed object fits. The
		/// second is the concrete SciChartLegend class, not an interface.
		/// </summary>
		[Register ("bindSeriesInfo", "(Ljava/lang/Object;Lcom/scichart/charting/visuals/legend/SciChartLegend;)V", "GetBindSeriesInfoHandler:SciChart.Charting.Visuals.Legend.ILegendItemInvoker, SciChart.Android.Charting")]
		void BindSeriesInfo (global::Java.Lang.Object source, global::SciChart.Charting.Visuals.Legend.SciChartLegend legend);

		/// <summary>
		/// Same Java name and descriptor as IThemeable.ApplyThemeProvider, but bound through
		/// ILegendItemInvoker.
		/// </summary>
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProviderHandler:SciChart.Charting.Visuals.Legend.ILegendItemInvoker, SciChart.Android.Charting")]
		void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider);
	}
}

namespace SciChart.Charting.Visuals.Legend {
	[Register ("com/scichart/charting/visuals/legend/ILegendItemsFactory", "", "SciChart.Charting.Visuals.Legend.ILegendItemsFactoryInvoker")]
	public partial interface ILegendItemsFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes an android.view.ViewGroup and returns the Java interface
		/// com/scichart/charting/visuals/legend/ILegendItem, wrapped as ILegendItem.
		/// </summary>
		[Register ("createLegendItem", "(Landroid/view/ViewGroup;)Lcom/scichart/charting/visuals/legend/ILegendItem;", "GetCreateLegendItemHandler:SciChart.Charting.Visuals.Legend.ILegendItemsFactoryInvoker, SciChart.Android.Charting")]
		global::SciChart.Charting.Visuals.Legend.ILegendItem CreateLegendItem (global::Android.Views.ViewGroup parent);
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IHitProvider", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProviderInvoker")]
	public partial interface IHitProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// update2D takes a HitTestInfo and returns nothing.
		/// </summary>
		[Register ("update2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdate2DHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProviderInvoker, SciChart.Android.Charting")]
		void Update2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo);

		/// <summary>
		/// Same descriptor as update2D; only the Java method name differs.
		/// </summary>
		[Register ("updateVertical", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;)V", "GetUpdateVerticalHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProviderInvoker, SciChart.Android.Charting")]
		void UpdateVertical (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo);

		/// <summary>
		/// A read-only bool from Java isAttached(), bound through IHitProviderInvoker.
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() with no arguments.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IHitTestInfo", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoInvoker")]
	public partial interface IHitTestInfo : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java isEmpty() bound as a read-only bool property.
		/// </summary>
		bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Java clear() with no arguments and no result.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoInvoker, SciChart.Android.Charting")]
		void Clear ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IHitTestInfoUpdatable", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatableInvoker")]
	public partial interface IHitTestInfoUpdatable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getRenderableSeries() returns an IRenderableSeries.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
			[Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", "GetGetRenderableSeriesHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatableInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Descriptor (HitTestInfo;Z)V: a HitTestInfo plus a boolean.
		/// </summary>
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V", "GetUpdateHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatableInvoker, SciChart.Android.Charting")]
		void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo, bool interpolate);

		/// <summary>
		/// Java clear() with no arguments, bound through IHitTestInfoUpdatableInvoker.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IHitTestInfoUpdatableInvoker, SciChart.Android.Charting")]
		void Clear ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/INearestPointProvider", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProviderInvoker")]
	public partial interface INearestPointProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Descriptor (HitTestInfo;FF)V: a HitTestInfo plus two floats.
		/// </summary>
		[Register ("setNearestHorizontalPointResult", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FF)V", "GetSetNearestHorizontalPointResultHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProviderInvoker, SciChart.Android.Charting")]
		void SetNearestHorizontalPointResult (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y);

		/// <summary>
		/// The same shape as the method above with a third float (FFF).
		/// </summary>
		[Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2DHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProviderInvoker, SciChart.Android.Charting")]
		void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestResult, float x, float y, float hitTestRadius);

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through INearestPointProviderInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.INearestPointProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieChartHitProvider", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProviderInvoker")]
	public partial interface IPieChartHitProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Descriptor (PieHitTestInfo;FF)V: a PieHitTestInfo plus two floats.
		/// </summary>
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;FF)V", "GetUpdateHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProviderInvoker, SciChart.Android.Charting")]
		void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo hitTestInfo, float x, float y);

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through IPieChartHitProviderInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieChartHitProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieHitTestInfoUpdatable", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatableInvoker")]
	public partial interface IPieHitTestInfoUpdatable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Returns IPieRenderableSeries, where IHitTestInfoUpdatable returns IRenderableSeries.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.IPieRenderableSeries RenderableSeries {
			[Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IPieRenderableSeries;", "GetGetRenderableSeriesHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatableInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes a PieHitTestInfo only, with no boolean flag, unlike IHitTestInfoUpdatable.Update.
		/// </summary>
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieHitTestInfo;)V", "GetUpdateHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatableInvoker, SciChart.Android.Charting")]
		void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieHitTestInfo pieHitTestInfo);

		/// <summary>
		/// Java clear() with no arguments.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieHitTestInfoUpdatableInvoker, SciChart.Android.Charting")]
		void Clear ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/IPieSeriesInfoProvider", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProviderInvoker")]
	public partial interface IPieSeriesInfoProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getSeriesInfo() returns a PieSeriesInfo.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.HitTest.PieSeriesInfo SeriesInfo {
			[Register ("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/PieSeriesInfo;", "GetGetSeriesInfoHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// The no-argument getSeriesTooltip() overload is bound as a property.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip SeriesTooltip {
			[Register ("getSeriesTooltip", "()Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;", "GetGetSeriesTooltipHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// The overload taking a java.lang.Class is bound as a method. JNI tells the two
		/// getSeriesTooltip overloads apart by their descriptors.
		/// </summary>
		[Register ("getSeriesTooltip", "(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/IPieSeriesTooltip;", "GetGetSeriesTooltipHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProviderInvoker, SciChart.Android.Charting")]
		global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.IPieSeriesTooltip GetSeriesTooltip (global::Java.Lang.Class modifierType);

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through IPieSeriesInfoProviderInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.IPieSeriesInfoProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/ISeriesInfoProvider", "", "SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProviderInvoker")]
	public partial interface ISeriesInfoProvider : global::SciChart.Core.Framework.IAttachable {
		/// <summary>
		/// This interface extends IAttachable. Java getSeriesInfo() returns a SeriesInfo.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo SeriesInfo {
			[Register ("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// The no-argument getSeriesTooltip() is bound as a property returning ISeriesTooltip.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip SeriesTooltip {
			[Register ("getSeriesTooltip", "()Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// The java.lang.Class overload is bound as a method and told apart from the property by
		/// its descriptor.
		/// </summary>
		[Register ("getSeriesTooltip", "(Ljava/lang/Class;)Lcom/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip;", "GetGetSeriesTooltipHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProviderInvoker, SciChart.Android.Charting")]
		global::SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltip GetSeriesTooltip (global::Java.Lang.Class modifierType);



		/// <summary>
		/// Binds Java detach() through ISeriesInfoProviderInvoker alongside the IAttachable base.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.HitTest.ISeriesInfoProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/ICandlestickDynamicPathColorProvider", "", "SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProviderInvoker")]
	public partial interface ICandlestickDynamicPathColorProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getter returning an IPathColor from com/scichart/drawing/common.
		/// </summary>
		global::SciChart.Drawing.Common.IPathColor DownPathColor {
			[Register ("getDownPathColor", "()Lcom/scichart/drawing/common/IPathColor;", "GetGetDownPathColorHandler:SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// The counterpart getter to DownPathColor, with the same return type.
		/// </summary>
		global::SciChart.Drawing.Common.IPathColor UpPathColor {
			[Register ("getUpPathColor", "()Lcom/scichart/drawing/common/IPathColor;", "GetGetUpPathColorHandler:SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Descriptor (I)Lcom/scichart/drawing/common/IPathColor;: takes a Java int color and
		/// returns an IPathColor.
		/// </summary>
		[Register ("createFromColor", "(I)Lcom/scichart/drawing/common/IPathColor;", "GetCreateFromColorHandler:SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProviderInvoker, SciChart.Android.Charting")]
		global::SciChart.Drawing.Common.IPathColor CreateFromColor (int color);

		/// <summary>
		/// Binds Java dispose() as a method separate from close() below, each with its own
		/// connector.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler:SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProviderInvoker, SciChart.Android.Charting")]
		void Dispose ();

		/// <summary>
		/// Java close() with no arguments and no result.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler:SciChart.Charting.Visuals.RenderableSeries.ICandlestickDynamicPathColorProviderInvoker, SciChart.Android.Charting")]
		void Close ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries {
	[Register ("com/scichart/charting/visuals/renderableSeries/IStyle", "", "SciChart.Charting.Visuals.RenderableSeries.IStyleInvoker")]
	public partial interface IStyle : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Returns a java.lang.Class, seen in .NET as Java.Lang.Class.
		/// </summary>
		global::Java.Lang.Class StyleableObjectType {
			[Register ("getStyleableObjectType", "()Ljava/lang/Class;", "GetGetStyleableObjectTypeHandler:SciChart.Charting.Visuals.RenderableSeries.IStyleInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes any java.lang.Object as the object to style.
		/// </summary>
		[Register ("applyStyle", "(Ljava/lang/Object;)V", "GetApplyStyleHandler:SciChart.Charting.Visuals.RenderableSeries.IStyleInvoker, SciChart.Android.Charting")]
		void ApplyStyle (global::Java.Lang.Object styleableObject);

		/// <summary>
		/// Same descriptor as applyStyle; only the Java method name differs.
		/// </summary>
		[Register ("discardStyle", "(Ljava/lang/Object;)V", "GetDiscardStyleHandler:SciChart.Charting.Visuals.RenderableSeries.IStyleInvoker, SciChart.Android.Charting")]
		void DiscardStyle (global::Java.Lang.Object styleableObject);
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.PaletteProviders {
	[Register ("com/scichart/charting/visuals/renderableSeries/paletteProviders/IFillPaletteProvider", "", "SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IFillPaletteProviderInvoker")]
	public partial interface IFillPaletteProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getFillColors() returns an IntegerValues object from com/scichart/core/model.
		/// </summary>
		global::SciChart.Core.Model.IntegerValues FillColors {
			[Register ("getFillColors", "()Lcom/scichart/core/model/IntegerValues;", "GetGetFillColorsHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IFillPaletteProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Java update() with no arguments.
		/// </summary>
		[Register ("update", "()V", "GetUpdateHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IFillPaletteProviderInvoker, SciChart.Android.Charting")]
		void Update ();

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IFillPaletteProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IFillPaletteProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through IFillPaletteProviderInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IFillPaletteProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.PaletteProviders {
	[Register ("com/scichart/charting/visuals/renderableSeries/paletteProviders/IPaletteProvider", "", "SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IPaletteProviderInvoker")]
	public partial interface IPaletteProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// IPaletteProvider has the attach group and update() but no color getter, unlike
		/// IFillPaletteProvider.
		/// </summary>
		[Register ("update", "()V", "GetUpdateHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IPaletteProviderInvoker, SciChart.Android.Charting")]
		void Update ();

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IPaletteProviderInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IPaletteProviderInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through IPaletteProviderInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IPaletteProviderInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	[Register ("com/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltip", "", "SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker")]
	public partial interface ISeriesTooltip : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getSeriesInfo() returns a SeriesInfo from the hitTest package.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo SeriesInfo {
			[Register ("getSeriesInfo", "()Lcom/scichart/charting/visuals/renderableSeries/hitTest/SeriesInfo;", "GetGetSeriesInfoHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes an IRenderableSeries and returns a Java boolean (Z).
		/// </summary>
		[Register ("containsHitRenderableSeries", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;)Z", "GetContainsHitRenderableSeriesHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		bool ContainsHitRenderableSeries (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries renderableSeries);

		/// <summary>
		/// Takes an android.graphics.Canvas and returns nothing.
		/// </summary>
		[Register ("onDrawTooltipOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawTooltipOverlayHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void OnDrawTooltipOverlay (global::Android.Graphics.Canvas canvas);

		/// <summary>
		/// Same descriptor as IThemeable.ApplyThemeProvider, bound through ISeriesTooltipInvoker.
		/// </summary>
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProviderHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider themeProvider);

		/// <summary>
		/// Java getRenderableSeries() returns an IRenderableSeries.
		/// </summary>
		global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries RenderableSeries {
			[Register ("getRenderableSeries", "()Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;", "GetGetRenderableSeriesHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Same (HitTestInfo;Z)V descriptor as IHitTestInfoUpdatable.Update.
		/// </summary>
		[Register ("update", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;Z)V", "GetUpdateHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void Update (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo hitTestInfo, bool interpolate);

		/// <summary>
		/// Java clear() with no arguments.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void Clear ();

		/// <summary>
		/// Java invalidate() with no arguments.
		/// </summary>
		[Register ("invalidate", "()V", "GetInvalidateHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void Invalidate ();

		/// <summary>
		/// Java requestLayout() with no arguments.
		/// </summary>
		[Register ("requestLayout", "()V", "GetRequestLayoutHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void RequestLayout ();

		/// <summary>
		/// The color is passed as a single Java int (I).
		/// </summary>
		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColorHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void SetTooltipBackgroundColor (int color);

		/// <summary>
		/// The stroke color is passed as a single Java int (I).
		/// </summary>
		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStrokeHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void SetTooltipStroke (int color);

		/// <summary>
		/// The text color is passed as a single Java int (I).
		/// </summary>
		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColorHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void SetTooltipTextColor (int color);

		/// <summary>
		/// The descriptor names the Java type com/scichart/core/common/Action2 while the parameter
		/// is typed IAction2. The second argument is an android.graphics.PointF.
		/// </summary>
		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltipHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate);

		/// <summary>
		/// Takes an IViewContainer from com/scichart/core/framework.
		/// </summary>
		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceIntoHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer);

		/// <summary>
		/// Same descriptor as placeInto; only the Java method name differs.
		/// </summary>
		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFromHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer);

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through ISeriesTooltipInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Tooltips {
	[Register ("com/scichart/charting/visuals/renderableSeries/tooltips/ISeriesTooltipBase", "", "SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker")]
	public partial interface ISeriesTooltipBase : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// ISeriesTooltipBase repeats the view and attach members of ISeriesTooltip, each bound
		/// through ISeriesTooltipBaseInvoker, without the series-specific ones such as SeriesInfo
		/// and Update.
		/// </summary>
		[Register ("invalidate", "()V", "GetInvalidateHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void Invalidate ();

		/// <summary>
		/// Java requestLayout() with no arguments.
		/// </summary>
		[Register ("requestLayout", "()V", "GetRequestLayoutHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void RequestLayout ();

		/// <summary>
		/// The background color is passed as a single Java int (I).
		/// </summary>
		[Register ("setTooltipBackgroundColor", "(I)V", "GetSetTooltipBackgroundColorHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void SetTooltipBackgroundColor (int color);

		/// <summary>
		/// The stroke color is passed as a single Java int (I).
		/// </summary>
		[Register ("setTooltipStroke", "(I)V", "GetSetTooltipStrokeHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void SetTooltipStroke (int color);

		/// <summary>
		/// The text color is passed as a single Java int (I).
		/// </summary>
		[Register ("setTooltipTextColor", "(I)V", "GetSetTooltipTextColorHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void SetTooltipTextColor (int color);

		/// <summary>
		/// Same Action2 and PointF descriptor as ISeriesTooltip.UpdateTooltip.
		/// </summary>
		[Register ("updateTooltip", "(Lcom/scichart/core/common/Action2;Landroid/graphics/PointF;)V", "GetUpdateTooltipHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void UpdateTooltip (global::SciChart.Core.Common.IAction2 updateAction, global::Android.Graphics.PointF xyCoordinate);

		/// <summary>
		/// Takes an IViewContainer from com/scichart/core/framework.
		/// </summary>
		[Register ("placeInto", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetPlaceIntoHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void PlaceInto (global::SciChart.Core.Framework.IViewContainer viewContainer);

		/// <summary>
		/// The reverse of placeInto, with the same descriptor.
		/// </summary>
		[Register ("removeFrom", "(Lcom/scichart/core/framework/IViewContainer;)V", "GetRemoveFromHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void RemoveFrom (global::SciChart.Core.Framework.IViewContainer viewContainer);

		/// <summary>
		/// A read-only bool from Java isAttached().
		/// </summary>
		bool IsAttached {
			[Register ("isAttached", "()Z", "GetIsAttachedHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")] get;
		}

		/// <summary>
		/// Takes the com/scichart/core/IServiceContainer named in the descriptor.
		/// </summary>
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachToHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void AttachTo (global::SciChart.Core.IServiceContainer services);

		/// <summary>
		/// Java detach() through ISeriesTooltipBaseInvoker.
		/// </summary>
		[Register ("detach", "()V", "GetDetachHandler:SciChart.Charting.Visuals.RenderableSeries.Tooltips.ISeriesTooltipBaseInvoker, SciChart.Android.Charting")]
		void Detach ();
	}
}

namespace SciChart.Charting.Visuals.Rendering {
	[Register ("com/scichart/charting/visuals/rendering/IRenderSurfaceChangedListener", "", "SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListenerInvoker")]
	public partial interface IRenderSurfaceChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java onRenderSurfaceChanged() with no arguments and no result.
		/// </summary>
		[Register ("onRenderSurfaceChanged", "()V", "GetOnRenderSurfaceChangedHandler:SciChart.Charting.Visuals.Rendering.IRenderSurfaceChangedListenerInvoker, SciChart.Android.Charting")]
		void OnRenderSurfaceChanged ();
	}
}

namespace SciChart.Charting.Visuals.Rendering {
	[Register ("com/scichart/charting/visuals/rendering/IUpdatable", "", "SciChart.Charting.Visuals.Rendering.IUpdatableInvoker")]
	public partial interface IUpdatable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes an IAssetManager2D from com/scichart/drawing/common and a RenderPassState from the
		/// rendering package, and returns nothing.
		/// </summary>
		[Register ("update", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "GetUpdateHandler:SciChart.Charting.Visuals.Rendering.IUpdatableInvoker, SciChart.Android.Charting")]
		void Update (global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Charting.Visuals.Rendering.RenderPassState renderPassState);
	}
}

