/*
 * Exposes a Java Android view to C# by routing most constructors, properties and methods through
 * JNI to the Java implementation, and it also lets Java reach C# overrides. In the C#-to-Java
 * direction, a member resolves a JNI method ID against class_ref and caches it. It then makes a
 * virtual JNI call when the instance is exactly this type, or a non-virtual call on ThresholdClass
 * when it is a subclass. In the Java-to-C# direction, each Get...Handler lazily wraps an n_ method
 * in a delegate; that method turns raw handles into managed peers and invokes the matching C#
 * member. The method-ID and delegate caches are static and shared by all instances, except inside
 * the nested invoker, which keeps per-object IDs tied to its own class reference.
 */
using System;
using Android.Runtime;

namespace Ixnenia.MaterialEditText
{
	/// <summary>
	/// A xamarin handled version of MaterialMultiAutoCompleteTextView.
	/// </summary>
	[Android.Runtime.Register ("com/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView", DoNotGenerateAcw = true)]
	public partial class MaterialMultiAutoCompleteTextView : Android.Support.V7.Widget.AppCompatMultiAutoCompleteTextView
	{
		/// <summary>
		/// A constant indicating that the floating label highlight mode should be used.
		/// </summary>
		[Register ("FLOATING_LABEL_HIGHLIGHT")]
		public const int FloatingLabelHighlight = 2;
		/// <summary>
		/// A constant indicating that the floating label should not be drawn.
		/// </summary>
		[Register ("FLOATING_LABEL_NONE")]
		public const int FloatingLabelNone = 0;
		/// <summary>
		/// A constant indicating that the floating label normal mode should be used.
		/// </summary>
		[Register ("FLOATING_LABEL_NORMAL")]
		public const int FloatingLabelNormal = 1;

		/// <summary>
		/// Stays zero until class_ref is first read, then holds the Java class reference for the
		/// rest of the process; it is internal, so other code in the assembly reuses the same
		/// cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID in this class is resolved against this reference, so the first use of
		/// any constructor, property or method triggers the class lookup by name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing the cache by ref lets FindClass store the class on the first call and
				// hand back the stored value on every later call, so the name is searched only
				// once.
				return JNIEnv.FindClass ("com/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView", ref java_class_handle);
			}
		}
		/// <summary>
		/// Gets the threshold class.
		/// </summary>
		/// <value>The threshold class.</value>
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		/// <summary>
		/// Gets the type of the threshold.
		/// </summary>
		/// <value>The type of the threshold.</value>
		protected override global::System.Type ThresholdType { get { return typeof (MaterialMultiAutoCompleteTextView); } }
		/// <summary>
		/// Initializes a new instance of the <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> class.
		/// </summary>
		/// <param name="javaReference">Java reference.</param>
		/// <param name="transfer">Transfer.</param>
		protected MaterialMultiAutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached ID of the Java constructor taking a context, an attribute set and a style int. It
		/// is zero until the first exact-type construction needs it and is shared afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		/// <summary>
		/// Initializes a new instance of the <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attrs.</param>
		/// <param name="style">Style.</param>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MaterialMultiAutoCompleteTextView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, so the
			// constructor returns at once instead of creating a second Java object for the same C#
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// The three slots follow the JNI signature order: context, then attribute set, then
			// style. A different order or count would pass values to the wrong constructor
			// parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			__args [2] = new JValue (style);
			// For a C# subclass, the Java class to instantiate comes from the runtime type rather
			// than class_ref. The created object is then the subclass's own Java counterpart,
			// through which Java can reach its overrides.
			if (((global::System.Object) this).GetType () != typeof (MaterialMultiAutoCompleteTextView)) {
				// StartCreateInstance allocates the Java object, and SetHandle attaches it with
				// TransferLocalRef, so this peer takes over the local reference.
				SetHandle (JNIEnv.StartCreateInstance (((global::System.Object) this).GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated just above. The return keeps
				// the exact-type path below from creating another object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// The constructor ID is needed only on the exact-type path; caching it in the static
			// field spares later constructions the lookup.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			// Same two-step creation as the subclass path, but against class_ref and the cached
			// ID, so the Java object is an instance of the base Java class itself.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Cached ID of the two-argument Java constructor. It needs its own field because each JNI
		/// signature resolves to a separate method ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		/// <summary>
		/// Initializes a new instance of the <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attrs.</param>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MaterialMultiAutoCompleteTextView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached handle means the Java object exists and must not be replaced, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, context then attribute set, matching the
			// "(Landroid/content/Context;Landroid/util/AttributeSet;)V" signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			// Subclass path: the runtime type selects the Java class and the constructor is found
			// by its signature string, with no cached ID, because the target class differs per
			// subclass.
			if (((global::System.Object) this).GetType () != typeof (MaterialMultiAutoCompleteTextView)) {
				SetHandle (JNIEnv.StartCreateInstance (((global::System.Object) this).GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// Resolves the exact-type two-argument constructor once and reuses it for every later
			// construction.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			// Allocates the base Java object and attaches it, taking ownership of the local
			// reference. The next call then runs the two-argument Java constructor on it.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}


		/// <summary>
		/// Cached ID of the one-argument Java constructor that takes only a context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Initializes a new instance of the <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MaterialMultiAutoCompleteTextView (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: a bound peer keeps its existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A single slot carries the context, the only argument of the
			// "(Landroid/content/Context;)V" constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Subclass instances take the runtime-type path, so the Java object matches the
			// subclass's Java class.
			if (((global::System.Object) this).GetType () != typeof (MaterialMultiAutoCompleteTextView)) {
				SetHandle (JNIEnv.StartCreateInstance (((global::System.Object) this).GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Resolves the one-argument constructor ID lazily, once per process.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Allocates and attaches the base Java object, then the following call completes it
			// with the one-argument constructor.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached callback delegate for Java calls of getAccentTypeface. The Register attribute on
		/// the getter names GetGetAccentTypefaceHandler, and that handler is how the runtime
		/// obtains this delegate.
		/// </summary>
		static Delegate cb_getAccentTypeface;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the same one afterwards, so all
		/// Java-to-C# calls of this getter share one wrapper around n_GetAccentTypeface.
		/// </summary>
		static Delegate GetGetAccentTypefaceHandler ()
		{
			if (cb_getAccentTypeface == null)
				cb_getAccentTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetAccentTypeface);
			return cb_getAccentTypeface;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer with DoNotTransfer because the
		/// incoming reference belongs to the JNI caller. It then reads AccentTypeface through C#
		/// virtual dispatch, so a subclass override supplies the answer, and returns the typeface
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetAccentTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AccentTypeface);
		}
#pragma warning restore 0169

		static Delegate cb_setAccentTypeface_Landroid_graphics_Typeface_;
#pragma warning disable 0169
		static Delegate GetSetAccentTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setAccentTypeface_Landroid_graphics_Typeface_ == null)
				cb_setAccentTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetAccentTypeface_Landroid_graphics_Typeface_);
			return cb_setAccentTypeface_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// Setter entry point from Java. The view and the typeface handles are wrapped without
		/// taking ownership, and the value is assigned through the virtual C# property so a
		/// subclass override receives it.
		/// </summary>
		static void n_SetAccentTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accentTypeface)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Typeface accentTypeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_accentTypeface, JniHandleOwnership.DoNotTransfer);
			__this.AccentTypeface = accentTypeface;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter, each resolved against class_ref on first use
		/// and then shared by all instances.
		/// </summary>
		static IntPtr id_getAccentTypeface;
		static IntPtr id_setAccentTypeface_Landroid_graphics_Typeface_;
		/// <summary>
		/// Gets or sets the accent typeface.
		/// </summary>
		/// <value>The accent typeface.</value>
		public unsafe virtual Android.Graphics.Typeface AccentTypeface {
			// Binds the C# getter to Java getAccentTypeface with signature
			// "()Landroid/graphics/Typeface;": no arguments, returns a typeface.
			[Register ("getAccentTypeface", "()Landroid/graphics/Typeface;", "GetGetAccentTypefaceHandler")]
			get {
				if (id_getAccentTypeface == IntPtr.Zero)
					id_getAccentTypeface = JNIEnv.GetMethodID (class_ref, "getAccentTypeface", "()Landroid/graphics/Typeface;");
				// Worked case: an instance constructed as exactly this class has GetType() equal
				// to ThresholdType, so a virtual JNI call runs. A subclass instance takes the else
				// branch, which calls the Java base implementation non-virtually; a virtual call
				// would reach the subclass's Java override and come back into the C# override. In
				// both branches GetObject uses TransferLocalRef, so the wrapper owns the returned
				// local reference.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Android.Graphics.Typeface> (JNIEnv.CallObjectMethod (Handle, id_getAccentTypeface), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Android.Graphics.Typeface> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccentTypeface", "()Landroid/graphics/Typeface;")), JniHandleOwnership.TransferLocalRef);
			}
			// Binds the setter to Java setAccentTypeface, "(Landroid/graphics/Typeface;)V": one
			// typeface argument, no result.
			[Register ("setAccentTypeface", "(Landroid/graphics/Typeface;)V", "GetSetAccentTypeface_Landroid_graphics_Typeface_Handler")]
			set {
				// The cached ID is used only on the exact-type branch; the subclass branch below
				// resolves its ID on ThresholdClass at each call.
				if (id_setAccentTypeface_Landroid_graphics_Typeface_ == IntPtr.Zero)
					id_setAccentTypeface_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setAccentTypeface", "(Landroid/graphics/Typeface;)V");

				// One stack slot holds the typeface for the call; it is freed when the setter
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual versus non-virtual choice as the getter, for the same reason: a C#
				// subclass overriding AccentTypeface must not be re-entered through Java dispatch.
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAccentTypeface_Landroid_graphics_Typeface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccentTypeface", "(Landroid/graphics/Typeface;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isAutoValidate, filled on the first
		/// GetIsAutoValidateHandler call.
		/// </summary>
		static Delegate cb_isAutoValidate;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_IsAutoValidate so Java can reach a C# override of AutoValidate.
		/// </summary>
		static Delegate GetIsAutoValidateHandler ()
		{
			if (cb_isAutoValidate == null)
				cb_isAutoValidate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsAutoValidate);
			return cb_isAutoValidate;
		}

		/// <summary>
		/// Returns the managed AutoValidate value; a JNI boolean maps to a C# bool, so no handle
		/// conversion is needed.
		/// </summary>
		static bool n_IsAutoValidate (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoValidate;
		}
#pragma warning restore 0169

		static Delegate cb_setAutoValidate_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoValidate_ZHandler ()
		{
			if (cb_setAutoValidate_Z == null)
				cb_setAutoValidate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetAutoValidate_Z);
			return cb_setAutoValidate_Z;
		}

		/// <summary>
		/// Java-to-C# setter: the incoming flag is assigned through the virtual C# property.
		/// </summary>
		static void n_SetAutoValidate_Z (IntPtr jnienv, IntPtr native__this, bool autoValidate)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoValidate = autoValidate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs, zero until their first exact-type use.
		/// </summary>
		static IntPtr id_isAutoValidate;
		static IntPtr id_setAutoValidate_Z;
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> auto validate.
		/// </summary>
		/// <value><c>true</c> if auto validate; otherwise, <c>false</c>.</value>
		public unsafe virtual bool AutoValidate {
			// "()Z" means no arguments and a JNI boolean result, hence the Boolean call variants.
			// The Java getter uses the is prefix while the C# property drops it.
			[Register ("isAutoValidate", "()Z", "GetIsAutoValidateHandler")]
			get {
				if (id_isAutoValidate == IntPtr.Zero)
					id_isAutoValidate = JNIEnv.GetMethodID (class_ref, "isAutoValidate", "()Z");
				// An exact-type instance takes a cached virtual call; a subclass calls the Java
				// base method non-virtually so its own C# override is not looped back into.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoValidate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoValidate", "()Z"));
			}
			// "(Z)V": one boolean argument, no result.
			[Register ("setAutoValidate", "(Z)V", "GetSetAutoValidate_ZHandler")]
			set {
				if (id_setAutoValidate_Z == IntPtr.Zero)
					id_setAutoValidate_Z = JNIEnv.GetMethodID (class_ref, "setAutoValidate", "(Z)V");

				// The flag is packed into a single JValue for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Exact-type instances use the cached setter ID; subclass instances resolve
				// setAutoValidate on ThresholdClass and call it non-virtually.
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAutoValidate_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoValidate", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getBottomTextSize.
		/// </summary>
		static Delegate cb_getBottomTextSize;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request from n_GetBottomTextSize and reused after that.
		/// </summary>
		static Delegate GetGetBottomTextSizeHandler ()
		{
			if (cb_getBottomTextSize == null)
				cb_getBottomTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetBottomTextSize);
			return cb_getBottomTextSize;
		}

		/// <summary>
		/// Returns the int from the managed property, so a C# override decides what Java receives.
		/// </summary>
		static int n_GetBottomTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BottomTextSize;
		}
#pragma warning restore 0169

		static Delegate cb_setBottomTextSize_I;
#pragma warning disable 0169
		static Delegate GetSetBottomTextSize_IHandler ()
		{
			if (cb_setBottomTextSize_I == null)
				cb_setBottomTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetBottomTextSize_I);
			return cb_setBottomTextSize_I;
		}

		/// <summary>
		/// Java-to-C# setter; the size arrives as a plain int and goes through the virtual
		/// property.
		/// </summary>
		static void n_SetBottomTextSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BottomTextSize = size;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getBottomTextSize and setBottomTextSize, cached per process.
		/// </summary>
		static IntPtr id_getBottomTextSize;
		static IntPtr id_setBottomTextSize_I;
		/// <summary>
		/// Gets or sets the size of the bottom text.
		/// </summary>
		/// <value>The size of the bottom text.</value>
		public unsafe virtual int BottomTextSize {
			// "()I": no arguments, int result, so the Int call variants are used.
			[Register ("getBottomTextSize", "()I", "GetGetBottomTextSizeHandler")]
			get {
				if (id_getBottomTextSize == IntPtr.Zero)
					id_getBottomTextSize = JNIEnv.GetMethodID (class_ref, "getBottomTextSize", "()I");
				// Virtual call for exact-type instances, non-virtual base call for subclasses; the
				// value comes back as a plain int with no reference to release.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBottomTextSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBottomTextSize", "()I"));
			}
			[Register ("setBottomTextSize", "(I)V", "GetSetBottomTextSize_IHandler")]
			set {
				// The setter ID is resolved once and reused on the exact-type path.
				if (id_setBottomTextSize_I == IntPtr.Zero)
					id_setBottomTextSize_I = JNIEnv.GetMethodID (class_ref, "setBottomTextSize", "(I)V");

				// The new size fills the single argument slot of "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclass instances bypass Java virtual dispatch so an overriding C# setter
				// calling base does not re-enter itself.
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBottomTextSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBottomTextSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getCurrentBottomLines.
		/// </summary>
		static Delegate cb_getCurrentBottomLines;
#pragma warning disable 0169
		static Delegate GetGetCurrentBottomLinesHandler ()
		{
			if (cb_getCurrentBottomLines == null)
				cb_getCurrentBottomLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>)n_GetCurrentBottomLines);
			return cb_getCurrentBottomLines;
		}

		/// <summary>
		/// Hands Java the float from the managed property.
		/// </summary>
		static float n_GetCurrentBottomLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentBottomLines;
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentBottomLines_F;
#pragma warning disable 0169
		static Delegate GetSetCurrentBottomLines_FHandler ()
		{
			if (cb_setCurrentBottomLines_F == null)
				cb_setCurrentBottomLines_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>)n_SetCurrentBottomLines_F);
			return cb_setCurrentBottomLines_F;
		}

		/// <summary>
		/// Java-to-C# setter for the float value, routed through the virtual C# property.
		/// </summary>
		static void n_SetCurrentBottomLines_F (IntPtr jnienv, IntPtr native__this, float currentBottomLines)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentBottomLines = currentBottomLines;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the float getter and setter.
		/// </summary>
		static IntPtr id_getCurrentBottomLines;
		static IntPtr id_setCurrentBottomLines_F;
		/// <summary>
		/// Gets or sets the current bottom lines.
		/// </summary>
		/// <value>The current bottom lines.</value>
		public unsafe virtual float CurrentBottomLines {
			// "()F": no arguments, float result, so the Float call variants apply.
			[Register ("getCurrentBottomLines", "()F", "GetGetCurrentBottomLinesHandler")]
			get {
				if (id_getCurrentBottomLines == IntPtr.Zero)
					id_getCurrentBottomLines = JNIEnv.GetMethodID (class_ref, "getCurrentBottomLines", "()F");
				// Same type check as elsewhere: only an instance whose runtime type is exactly
				// this class uses the cached virtual call.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getCurrentBottomLines);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentBottomLines", "()F"));
			}
			[Register ("setCurrentBottomLines", "(F)V", "GetSetCurrentBottomLines_FHandler")]
			set {
				// Resolves "(F)V" once for exact-type calls.
				if (id_setCurrentBottomLines_F == IntPtr.Zero)
					id_setCurrentBottomLines_F = JNIEnv.GetMethodID (class_ref, "setCurrentBottomLines", "(F)V");

				// The float is boxed into one JValue; JNI receives it as a Java float.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCurrentBottomLines_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentBottomLines", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getErrorColor.
		/// </summary>
		static Delegate cb_getErrorColor;
#pragma warning disable 0169
		static Delegate GetGetErrorColorHandler ()
		{
			if (cb_getErrorColor == null)
				cb_getErrorColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetErrorColor);
			return cb_getErrorColor;
		}

		/// <summary>
		/// Returns the int colour value from the managed property.
		/// </summary>
		static int n_GetErrorColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorColor;
		}
#pragma warning restore 0169

		static Delegate cb_setErrorColor_I;
#pragma warning disable 0169
		static Delegate GetSetErrorColor_IHandler ()
		{
			if (cb_setErrorColor_I == null)
				cb_setErrorColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetErrorColor_I);
			return cb_setErrorColor_I;
		}

		/// <summary>
		/// Java-to-C# setter: the colour int is assigned through the virtual property.
		/// </summary>
		static void n_SetErrorColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ErrorColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getErrorColor and setErrorColor.
		/// </summary>
		static IntPtr id_getErrorColor;
		static IntPtr id_setErrorColor_I;
		/// <summary>
		/// Gets or sets the color of the error.
		/// </summary>
		/// <value>The color of the error.</value>
		public unsafe virtual int ErrorColor {
			// Getter signature "()I"; the int is passed back unchanged by JNI.
			[Register ("getErrorColor", "()I", "GetGetErrorColorHandler")]
			get {
				if (id_getErrorColor == IntPtr.Zero)
					id_getErrorColor = JNIEnv.GetMethodID (class_ref, "getErrorColor", "()I");
				// Exact type: cached virtual call. Subclass: non-virtual call on ThresholdClass
				// with a freshly resolved ID.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getErrorColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorColor", "()I"));
			}
			[Register ("setErrorColor", "(I)V", "GetSetErrorColor_IHandler")]
			set {
				// Resolves setErrorColor "(I)V" once for exact-type instances.
				if (id_setErrorColor_I == IntPtr.Zero)
					id_setErrorColor_I = JNIEnv.GetMethodID (class_ref, "setErrorColor", "(I)V");

				// The colour is passed in one slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setErrorColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isFloatingLabelAlwaysShown.
		/// </summary>
		static Delegate cb_isFloatingLabelAlwaysShown;
#pragma warning disable 0169
		static Delegate GetIsFloatingLabelAlwaysShownHandler ()
		{
			if (cb_isFloatingLabelAlwaysShown == null)
				cb_isFloatingLabelAlwaysShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsFloatingLabelAlwaysShown);
			return cb_isFloatingLabelAlwaysShown;
		}

		/// <summary>
		/// Returns the managed flag so a C# override is honoured by Java callers.
		/// </summary>
		static bool n_IsFloatingLabelAlwaysShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelAlwaysShown;
		}
#pragma warning restore 0169

		static Delegate cb_setFloatingLabelAlwaysShown_Z;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabelAlwaysShown_ZHandler ()
		{
			if (cb_setFloatingLabelAlwaysShown_Z == null)
				cb_setFloatingLabelAlwaysShown_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetFloatingLabelAlwaysShown_Z);
			return cb_setFloatingLabelAlwaysShown_Z;
		}

		/// <summary>
		/// Java-to-C# setter for the flag.
		/// </summary>
		static void n_SetFloatingLabelAlwaysShown_Z (IntPtr jnienv, IntPtr native__this, bool floatingLabelAlwaysShown)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelAlwaysShown = floatingLabelAlwaysShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the boolean getter and setter.
		/// </summary>
		static IntPtr id_isFloatingLabelAlwaysShown;
		static IntPtr id_setFloatingLabelAlwaysShown_Z;
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> floating label always shown.
		/// </summary>
		/// <value><c>true</c> if floating label always shown; otherwise, <c>false</c>.</value>
		public unsafe virtual bool FloatingLabelAlwaysShown {
			// "()Z" boolean getter with the Java is prefix.
			[Register ("isFloatingLabelAlwaysShown", "()Z", "GetIsFloatingLabelAlwaysShownHandler")]
			get {
				if (id_isFloatingLabelAlwaysShown == IntPtr.Zero)
					id_isFloatingLabelAlwaysShown = JNIEnv.GetMethodID (class_ref, "isFloatingLabelAlwaysShown", "()Z");
				// Chooses virtual or non-virtual dispatch by comparing the runtime type with
				// ThresholdType.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isFloatingLabelAlwaysShown);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFloatingLabelAlwaysShown", "()Z"));
			}
			[Register ("setFloatingLabelAlwaysShown", "(Z)V", "GetSetFloatingLabelAlwaysShown_ZHandler")]
			set {
				// Resolves setFloatingLabelAlwaysShown "(Z)V" once.
				if (id_setFloatingLabelAlwaysShown_Z == IntPtr.Zero)
					id_setFloatingLabelAlwaysShown_Z = JNIEnv.GetMethodID (class_ref, "setFloatingLabelAlwaysShown", "(Z)V");

				// One slot carries the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFloatingLabelAlwaysShown_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelAlwaysShown", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isFloatingLabelAnimating.
		/// </summary>
		static Delegate cb_isFloatingLabelAnimating;
#pragma warning disable 0169
		static Delegate GetIsFloatingLabelAnimatingHandler ()
		{
			if (cb_isFloatingLabelAnimating == null)
				cb_isFloatingLabelAnimating = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsFloatingLabelAnimating);
			return cb_isFloatingLabelAnimating;
		}

		/// <summary>
		/// Returns the managed animating flag to Java.
		/// </summary>
		static bool n_IsFloatingLabelAnimating (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelAnimating;
		}
#pragma warning restore 0169

		static Delegate cb_setFloatingLabelAnimating_Z;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabelAnimating_ZHandler ()
		{
			if (cb_setFloatingLabelAnimating_Z == null)
				cb_setFloatingLabelAnimating_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetFloatingLabelAnimating_Z);
			return cb_setFloatingLabelAnimating_Z;
		}

		/// <summary>
		/// Java-to-C# setter: the animating flag is assigned through the virtual property.
		/// </summary>
		static void n_SetFloatingLabelAnimating_Z (IntPtr jnienv, IntPtr native__this, bool animating)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelAnimating = animating;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs, shared by all instances of this exact type.
		/// </summary>
		static IntPtr id_isFloatingLabelAnimating;
		static IntPtr id_setFloatingLabelAnimating_Z;
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> floating label animating.
		/// </summary>
		/// <value><c>true</c> if floating label animating; otherwise, <c>false</c>.</value>
		public unsafe virtual bool FloatingLabelAnimating {
			// Boolean getter "()Z".
			[Register ("isFloatingLabelAnimating", "()Z", "GetIsFloatingLabelAnimatingHandler")]
			get {
				if (id_isFloatingLabelAnimating == IntPtr.Zero)
					id_isFloatingLabelAnimating = JNIEnv.GetMethodID (class_ref, "isFloatingLabelAnimating", "()Z");
				// A subclass calls the Java base method directly, so its override of
				// FloatingLabelAnimating is not called back through Java.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isFloatingLabelAnimating);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFloatingLabelAnimating", "()Z"));
			}
			[Register ("setFloatingLabelAnimating", "(Z)V", "GetSetFloatingLabelAnimating_ZHandler")]
			set {
				// Resolves the "(Z)V" setter once.
				if (id_setFloatingLabelAnimating_Z == IntPtr.Zero)
					id_setFloatingLabelAnimating_Z = JNIEnv.GetMethodID (class_ref, "setFloatingLabelAnimating", "(Z)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule for the setter as for the getter.
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFloatingLabelAnimating_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelAnimating", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFloatingLabelFraction.
		/// </summary>
		static Delegate cb_getFloatingLabelFraction;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelFractionHandler ()
		{
			if (cb_getFloatingLabelFraction == null)
				cb_getFloatingLabelFraction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>)n_GetFloatingLabelFraction);
			return cb_getFloatingLabelFraction;
		}

		/// <summary>
		/// Returns the managed float fraction to Java.
		/// </summary>
		static float n_GetFloatingLabelFraction (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelFraction;
		}
#pragma warning restore 0169

		static Delegate cb_setFloatingLabelFraction_F;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabelFraction_FHandler ()
		{
			if (cb_setFloatingLabelFraction_F == null)
				cb_setFloatingLabelFraction_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>)n_SetFloatingLabelFraction_F);
			return cb_setFloatingLabelFraction_F;
		}

		/// <summary>
		/// Java-to-C# setter for the fraction.
		/// </summary>
		static void n_SetFloatingLabelFraction_F (IntPtr jnienv, IntPtr native__this, float floatingLabelFraction)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelFraction = floatingLabelFraction;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the fraction getter and setter.
		/// </summary>
		static IntPtr id_getFloatingLabelFraction;
		static IntPtr id_setFloatingLabelFraction_F;
		/// <summary>
		/// Gets or sets the floating label fraction.
		/// </summary>
		/// <value>The floating label fraction.</value>
		public unsafe virtual float FloatingLabelFraction {
			// Float getter "()F".
			[Register ("getFloatingLabelFraction", "()F", "GetGetFloatingLabelFractionHandler")]
			get {
				if (id_getFloatingLabelFraction == IntPtr.Zero)
					id_getFloatingLabelFraction = JNIEnv.GetMethodID (class_ref, "getFloatingLabelFraction", "()F");
				// Virtual call for this exact type, non-virtual base call for subclasses.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getFloatingLabelFraction);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelFraction", "()F"));
			}
			[Register ("setFloatingLabelFraction", "(F)V", "GetSetFloatingLabelFraction_FHandler")]
			set {
				// Resolves setFloatingLabelFraction "(F)V" once.
				if (id_setFloatingLabelFraction_F == IntPtr.Zero)
					id_setFloatingLabelFraction_F = JNIEnv.GetMethodID (class_ref, "setFloatingLabelFraction", "(F)V");

				// One float slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFloatingLabelFraction_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelFraction", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFloatingLabelPadding.
		/// </summary>
		static Delegate cb_getFloatingLabelPadding;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelPaddingHandler ()
		{
			if (cb_getFloatingLabelPadding == null)
				cb_getFloatingLabelPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetFloatingLabelPadding);
			return cb_getFloatingLabelPadding;
		}

		/// <summary>
		/// Returns the managed int padding to Java.
		/// </summary>
		static int n_GetFloatingLabelPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelPadding;
		}
#pragma warning restore 0169

		static Delegate cb_setFloatingLabelPadding_I;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabelPadding_IHandler ()
		{
			if (cb_setFloatingLabelPadding_I == null)
				cb_setFloatingLabelPadding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetFloatingLabelPadding_I);
			return cb_setFloatingLabelPadding_I;
		}

		/// <summary>
		/// Java-to-C# setter for the padding.
		/// </summary>
		static void n_SetFloatingLabelPadding_I (IntPtr jnienv, IntPtr native__this, int padding)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelPadding = padding;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the padding getter and setter.
		/// </summary>
		static IntPtr id_getFloatingLabelPadding;
		static IntPtr id_setFloatingLabelPadding_I;
		/// <summary>
		/// Gets or sets the floating label padding.
		/// </summary>
		/// <value>The floating label padding.</value>
		public unsafe virtual int FloatingLabelPadding {
			// Int getter "()I".
			[Register ("getFloatingLabelPadding", "()I", "GetGetFloatingLabelPaddingHandler")]
			get {
				if (id_getFloatingLabelPadding == IntPtr.Zero)
					id_getFloatingLabelPadding = JNIEnv.GetMethodID (class_ref, "getFloatingLabelPadding", "()I");
				// Same exact-type test decides between the cached virtual call and the base
				// non-virtual call.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFloatingLabelPadding);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelPadding", "()I"));
			}
			[Register ("setFloatingLabelPadding", "(I)V", "GetSetFloatingLabelPadding_IHandler")]
			set {
				// Resolves "(I)V" once for the exact-type path.
				if (id_setFloatingLabelPadding_I == IntPtr.Zero)
					id_setFloatingLabelPadding_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabelPadding", "(I)V");

				// One int slot for the padding value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFloatingLabelPadding_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelPadding", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFloatingLabelText.
		/// </summary>
		static Delegate cb_getFloatingLabelText;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelTextHandler ()
		{
			if (cb_getFloatingLabelText == null)
				cb_getFloatingLabelText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetFloatingLabelText);
			return cb_getFloatingLabelText;
		}

		/// <summary>
		/// Returns the managed char sequence to Java. CharSequence.ToLocalJniHandle turns the C#
		/// ICharSequence into a local JNI reference, which Java then receives as the method result.
		/// </summary>
		static IntPtr n_GetFloatingLabelText (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.FloatingLabelTextFormatted);
		}
#pragma warning restore 0169

		static Delegate cb_setFloatingLabelText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabelText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setFloatingLabelText_Ljava_lang_CharSequence_ == null)
				cb_setFloatingLabelText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetFloatingLabelText_Ljava_lang_CharSequence_);
			return cb_setFloatingLabelText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java-to-C# setter: the char sequence handle is wrapped without taking ownership and
		/// assigned through the formatted property.
		/// </summary>
		static void n_SetFloatingLabelText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_floatingLabelText)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The label arrives as an ICharSequence, not a C# string, so any Java text object
			// passes through unchanged.
			global::Java.Lang.ICharSequence floatingLabelText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_floatingLabelText, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelTextFormatted = floatingLabelText;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs shared by the formatted property's getter and setter.
		/// </summary>
		static IntPtr id_getFloatingLabelText;
		static IntPtr id_setFloatingLabelText_Ljava_lang_CharSequence_;
		/// <summary>
		/// Gets or sets the floating label text.
		/// </summary>
		/// <value>The floating label text.</value>
		public unsafe virtual Java.Lang.ICharSequence FloatingLabelTextFormatted {
			// "()Ljava/lang/CharSequence;": no arguments, returns a CharSequence object.
			[Register ("getFloatingLabelText", "()Ljava/lang/CharSequence;", "GetGetFloatingLabelTextHandler")]
			get {
				if (id_getFloatingLabelText == IntPtr.Zero)
					id_getFloatingLabelText = JNIEnv.GetMethodID (class_ref, "getFloatingLabelText", "()Ljava/lang/CharSequence;");
				// In both branches GetObject wraps the returned reference with TransferLocalRef,
				// so the resulting ICharSequence owns and later releases it.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getFloatingLabelText), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelText", "()Ljava/lang/CharSequence;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter signature "(Ljava/lang/CharSequence;)V".
			[Register ("setFloatingLabelText", "(Ljava/lang/CharSequence;)V", "GetSetFloatingLabelText_Ljava_lang_CharSequence_Handler")]
			set {
				if (id_setFloatingLabelText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setFloatingLabelText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setFloatingLabelText", "(Ljava/lang/CharSequence;)V");

				// Converts the managed value to a local JNI reference that this setter owns and
				// must delete.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				// The try block guarantees the local reference is freed even when the JNI call
				// throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((global::System.Object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFloatingLabelText_Ljava_lang_CharSequence_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelText", "(Ljava/lang/CharSequence;)V"), __args);
				} finally {
					// Releases the local reference made above; without it, each set would leave a
					// local reference behind until the native frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String view of the formatted label property, for callers working with C# strings.
		/// </summary>
		public string FloatingLabelText {
			get {
				// A null label yields null. Otherwise the property is read once for the null test
				// and again for ToString, so two JNI round trips occur.
				return FloatingLabelTextFormatted == null ? null : FloatingLabelTextFormatted.ToString ();
			}
			set {
				// Worked case: "Name" becomes a new Java.Lang.String holding "Name"; null stays
				// null, so clearing the label sends a null sequence.
				Java.Lang.String jls_value = value == null ? null : new Java.Lang.String (value);
				// The assignment runs the formatted setter, which makes and deletes its own local
				// reference.
				this.FloatingLabelTextFormatted = jls_value;
				// Disposes the temporary Java string once the setter has returned; null is
				// skipped, since nothing was created.
				if (jls_value != null) jls_value.Dispose ();
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFloatingLabelTextColor.
		/// </summary>
		static Delegate cb_getFloatingLabelTextColor;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelTextColorHandler ()
		{
			if (cb_getFloatingLabelTextColor == null)
				cb_getFloatingLabelTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetFloatingLabelTextColor);
			return cb_getFloatingLabelTextColor;
		}

		/// <summary>
		/// Returns the managed colour int to Java.
		/// </summary>
		static int n_GetFloatingLabelTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelTextColor;
		}
#pragma warning restore 0169

		static Delegate cb_setFloatingLabelTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabelTextColor_IHandler ()
		{
			if (cb_setFloatingLabelTextColor_I == null)
				cb_setFloatingLabelTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetFloatingLabelTextColor_I);
			return cb_setFloatingLabelTextColor_I;
		}

		/// <summary>
		/// Java-to-C# setter for the label colour.
		/// </summary>
		static void n_SetFloatingLabelTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelTextColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the label colour getter and setter.
		/// </summary>
		static IntPtr id_getFloatingLabelTextColor;
		static IntPtr id_setFloatingLabelTextColor_I;
		/// <summary>
		/// Gets or sets the color of the floating label text.
		/// </summary>
		/// <value>The color of the floating label text.</value>
		public unsafe virtual int FloatingLabelTextColor {
			// Int getter "()I".
			[Register ("getFloatingLabelTextColor", "()I", "GetGetFloatingLabelTextColorHandler")]
			get {
				if (id_getFloatingLabelTextColor == IntPtr.Zero)
					id_getFloatingLabelTextColor = JNIEnv.GetMethodID (class_ref, "getFloatingLabelTextColor", "()I");
				// Exact-type instances call virtually; subclasses call the Java base
				// non-virtually.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFloatingLabelTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelTextColor", "()I"));
			}
			[Register ("setFloatingLabelTextColor", "(I)V", "GetSetFloatingLabelTextColor_IHandler")]
			set {
				if (id_setFloatingLabelTextColor_I == IntPtr.Zero)
					id_setFloatingLabelTextColor_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabelTextColor", "(I)V");

				// One slot carries the colour for "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFloatingLabelTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelTextColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFloatingLabelTextSize.
		/// </summary>
		static Delegate cb_getFloatingLabelTextSize;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelTextSizeHandler ()
		{
			if (cb_getFloatingLabelTextSize == null)
				cb_getFloatingLabelTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetFloatingLabelTextSize);
			return cb_getFloatingLabelTextSize;
		}

		/// <summary>
		/// Returns the managed size to Java.
		/// </summary>
		static int n_GetFloatingLabelTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelTextSize;
		}
#pragma warning restore 0169

		static Delegate cb_setFloatingLabelTextSize_I;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabelTextSize_IHandler ()
		{
			if (cb_setFloatingLabelTextSize_I == null)
				cb_setFloatingLabelTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetFloatingLabelTextSize_I);
			return cb_setFloatingLabelTextSize_I;
		}

		/// <summary>
		/// Java-to-C# setter for the label size.
		/// </summary>
		static void n_SetFloatingLabelTextSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelTextSize = size;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the label size getter and setter.
		/// </summary>
		static IntPtr id_getFloatingLabelTextSize;
		static IntPtr id_setFloatingLabelTextSize_I;
		/// <summary>
		/// Gets or sets the size of the floating label text.
		/// </summary>
		/// <value>The size of the floating label text.</value>
		public unsafe virtual int FloatingLabelTextSize {
			// Int getter "()I".
			[Register ("getFloatingLabelTextSize", "()I", "GetGetFloatingLabelTextSizeHandler")]
			get {
				if (id_getFloatingLabelTextSize == IntPtr.Zero)
					id_getFloatingLabelTextSize = JNIEnv.GetMethodID (class_ref, "getFloatingLabelTextSize", "()I");
				// Type comparison selects the call form, as in the other accessors.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFloatingLabelTextSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelTextSize", "()I"));
			}
			[Register ("setFloatingLabelTextSize", "(I)V", "GetSetFloatingLabelTextSize_IHandler")]
			set {
				if (id_setFloatingLabelTextSize_I == IntPtr.Zero)
					id_setFloatingLabelTextSize_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabelTextSize", "(I)V");

				// One int slot for the new size.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFloatingLabelTextSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelTextSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFocusFraction.
		/// </summary>
		static Delegate cb_getFocusFraction;
#pragma warning disable 0169
		static Delegate GetGetFocusFractionHandler ()
		{
			if (cb_getFocusFraction == null)
				cb_getFocusFraction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>)n_GetFocusFraction);
			return cb_getFocusFraction;
		}

		/// <summary>
		/// Returns the managed float to Java.
		/// </summary>
		static float n_GetFocusFraction (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FocusFraction;
		}
#pragma warning restore 0169

		static Delegate cb_setFocusFraction_F;
#pragma warning disable 0169
		static Delegate GetSetFocusFraction_FHandler ()
		{
			if (cb_setFocusFraction_F == null)
				cb_setFocusFraction_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>)n_SetFocusFraction_F);
			return cb_setFocusFraction_F;
		}

		/// <summary>
		/// Java-to-C# setter for the focus fraction.
		/// </summary>
		static void n_SetFocusFraction_F (IntPtr jnienv, IntPtr native__this, float focusFraction)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FocusFraction = focusFraction;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the focus fraction getter and setter.
		/// </summary>
		static IntPtr id_getFocusFraction;
		static IntPtr id_setFocusFraction_F;
		/// <summary>
		/// Gets or sets the focus fraction.
		/// </summary>
		/// <value>The focus fraction.</value>
		public unsafe virtual float FocusFraction {
			// Float getter "()F".
			[Register ("getFocusFraction", "()F", "GetGetFocusFractionHandler")]
			get {
				if (id_getFocusFraction == IntPtr.Zero)
					id_getFocusFraction = JNIEnv.GetMethodID (class_ref, "getFocusFraction", "()F");
				// Subclass instances take the non-virtual path so an override is not re-entered
				// through Java.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getFocusFraction);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusFraction", "()F"));
			}
			[Register ("setFocusFraction", "(F)V", "GetSetFocusFraction_FHandler")]
			set {
				if (id_setFocusFraction_F == IntPtr.Zero)
					id_setFocusFraction_F = JNIEnv.GetMethodID (class_ref, "setFocusFraction", "(F)V");

				// One float slot for "(F)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFocusFraction_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusFraction", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of hasValidators; only a getter exists, so there is no
		/// setter delegate.
		/// </summary>
		static Delegate cb_hasValidators;
#pragma warning disable 0169
		static Delegate GetHasValidatorsHandler ()
		{
			if (cb_hasValidators == null)
				cb_hasValidators = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_HasValidators);
			return cb_hasValidators;
		}

		/// <summary>
		/// Returns the managed flag so a C# override answers Java callers.
		/// </summary>
		static bool n_HasValidators (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasValidators;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single method ID, since the property is read-only.
		/// </summary>
		static IntPtr id_hasValidators;
		/// <summary>
		/// Gets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> has validators.
		/// </summary>
		/// <value><c>true</c> if has validators; otherwise, <c>false</c>.</value>
		public unsafe virtual bool HasValidators {
			// Java name hasValidators with "()Z", a boolean result and no arguments.
			[Register ("hasValidators", "()Z", "GetHasValidatorsHandler")]
			get {
				if (id_hasValidators == IntPtr.Zero)
					id_hasValidators = JNIEnv.GetMethodID (class_ref, "hasValidators", "()Z");
				// Same exact-type test chooses between the cached virtual call and the base
				// non-virtual call.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasValidators);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasValidators", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getHelperText.
		/// </summary>
		static Delegate cb_getHelperText;
#pragma warning disable 0169
		static Delegate GetGetHelperTextHandler ()
		{
			if (cb_getHelperText == null)
				cb_getHelperText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetHelperText);
			return cb_getHelperText;
		}

		/// <summary>
		/// Entry point that hands the managed helper text back to Java as a string.
		/// </summary>
		static IntPtr n_GetHelperText (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string from the C# string and returns it as the method
			// result.
			return JNIEnv.NewString (__this.HelperText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single ID, because HelperText is read-only here; setting goes through the SetHelperText
		/// methods.
		/// </summary>
		static IntPtr id_getHelperText;
		/// <summary>
		/// Gets the helper text.
		/// </summary>
		/// <value>The helper text.</value>
		public unsafe virtual string HelperText {
			// "()Ljava/lang/String;" returns a Java string.
			[Register ("getHelperText", "()Ljava/lang/String;", "GetGetHelperTextHandler")]
			get {
				if (id_getHelperText == IntPtr.Zero)
					id_getHelperText = JNIEnv.GetMethodID (class_ref, "getHelperText", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a C# string, and TransferLocalRef
				// lets it release the local reference afterwards.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHelperText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHelperText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isHelperTextAlwaysShown.
		/// </summary>
		static Delegate cb_isHelperTextAlwaysShown;
#pragma warning disable 0169
		static Delegate GetIsHelperTextAlwaysShownHandler ()
		{
			if (cb_isHelperTextAlwaysShown == null)
				cb_isHelperTextAlwaysShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsHelperTextAlwaysShown);
			return cb_isHelperTextAlwaysShown;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsHelperTextAlwaysShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HelperTextAlwaysShown;
		}
#pragma warning restore 0169

		static Delegate cb_setHelperTextAlwaysShown_Z;
#pragma warning disable 0169
		static Delegate GetSetHelperTextAlwaysShown_ZHandler ()
		{
			if (cb_setHelperTextAlwaysShown_Z == null)
				cb_setHelperTextAlwaysShown_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetHelperTextAlwaysShown_Z);
			return cb_setHelperTextAlwaysShown_Z;
		}

		/// <summary>
		/// Java-to-C# setter for the flag.
		/// </summary>
		static void n_SetHelperTextAlwaysShown_Z (IntPtr jnienv, IntPtr native__this, bool helperTextAlwaysShown)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HelperTextAlwaysShown = helperTextAlwaysShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the boolean getter and setter.
		/// </summary>
		static IntPtr id_isHelperTextAlwaysShown;
		static IntPtr id_setHelperTextAlwaysShown_Z;
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> helper text always shown.
		/// </summary>
		/// <value><c>true</c> if helper text always shown; otherwise, <c>false</c>.</value>
		public unsafe virtual bool HelperTextAlwaysShown {
			// Boolean getter "()Z" with the Java is prefix.
			[Register ("isHelperTextAlwaysShown", "()Z", "GetIsHelperTextAlwaysShownHandler")]
			get {
				if (id_isHelperTextAlwaysShown == IntPtr.Zero)
					id_isHelperTextAlwaysShown = JNIEnv.GetMethodID (class_ref, "isHelperTextAlwaysShown", "()Z");
				// Exact type: cached virtual call. Otherwise: non-virtual call on ThresholdClass.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHelperTextAlwaysShown);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHelperTextAlwaysShown", "()Z"));
			}
			[Register ("setHelperTextAlwaysShown", "(Z)V", "GetSetHelperTextAlwaysShown_ZHandler")]
			set {
				if (id_setHelperTextAlwaysShown_Z == IntPtr.Zero)
					id_setHelperTextAlwaysShown_Z = JNIEnv.GetMethodID (class_ref, "setHelperTextAlwaysShown", "(Z)V");

				// One slot carries the flag for "(Z)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHelperTextAlwaysShown_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHelperTextAlwaysShown", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getHelperTextColor.
		/// </summary>
		static Delegate cb_getHelperTextColor;
#pragma warning disable 0169
		static Delegate GetGetHelperTextColorHandler ()
		{
			if (cb_getHelperTextColor == null)
				cb_getHelperTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetHelperTextColor);
			return cb_getHelperTextColor;
		}

		/// <summary>
		/// Returns the managed colour int to Java.
		/// </summary>
		static int n_GetHelperTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HelperTextColor;
		}
#pragma warning restore 0169

		static Delegate cb_setHelperTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetHelperTextColor_IHandler ()
		{
			if (cb_setHelperTextColor_I == null)
				cb_setHelperTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetHelperTextColor_I);
			return cb_setHelperTextColor_I;
		}

		/// <summary>
		/// Java-to-C# setter for the helper text colour.
		/// </summary>
		static void n_SetHelperTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HelperTextColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the helper colour getter and setter.
		/// </summary>
		static IntPtr id_getHelperTextColor;
		static IntPtr id_setHelperTextColor_I;
		/// <summary>
		/// Gets or sets the color of the helper text.
		/// </summary>
		/// <value>The color of the helper text.</value>
		public unsafe virtual int HelperTextColor {
			// Int getter "()I".
			[Register ("getHelperTextColor", "()I", "GetGetHelperTextColorHandler")]
			get {
				if (id_getHelperTextColor == IntPtr.Zero)
					id_getHelperTextColor = JNIEnv.GetMethodID (class_ref, "getHelperTextColor", "()I");
				// Runtime type decides the dispatch form, as for every accessor in this class.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHelperTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHelperTextColor", "()I"));
			}
			[Register ("setHelperTextColor", "(I)V", "GetSetHelperTextColor_IHandler")]
			set {
				if (id_setHelperTextColor_I == IntPtr.Zero)
					id_setHelperTextColor_I = JNIEnv.GetMethodID (class_ref, "setHelperTextColor", "(I)V");

				// One int slot for "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHelperTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHelperTextColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isHideUnderline.
		/// </summary>
		static Delegate cb_isHideUnderline;
#pragma warning disable 0169
		static Delegate GetIsHideUnderlineHandler ()
		{
			if (cb_isHideUnderline == null)
				cb_isHideUnderline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsHideUnderline);
			return cb_isHideUnderline;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsHideUnderline (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HideUnderline;
		}
#pragma warning restore 0169

		static Delegate cb_setHideUnderline_Z;
#pragma warning disable 0169
		static Delegate GetSetHideUnderline_ZHandler ()
		{
			if (cb_setHideUnderline_Z == null)
				cb_setHideUnderline_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetHideUnderline_Z);
			return cb_setHideUnderline_Z;
		}

		/// <summary>
		/// Java-to-C# setter for the flag.
		/// </summary>
		static void n_SetHideUnderline_Z (IntPtr jnienv, IntPtr native__this, bool hideUnderline)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideUnderline = hideUnderline;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the boolean getter and setter.
		/// </summary>
		static IntPtr id_isHideUnderline;
		static IntPtr id_setHideUnderline_Z;
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> hide underline.
		/// </summary>
		/// <value><c>true</c> if hide underline; otherwise, <c>false</c>.</value>
		public unsafe virtual bool HideUnderline {
			// "()Z" getter with the Java is prefix.
			[Register ("isHideUnderline", "()Z", "GetIsHideUnderlineHandler")]
			get {
				if (id_isHideUnderline == IntPtr.Zero)
					id_isHideUnderline = JNIEnv.GetMethodID (class_ref, "isHideUnderline", "()Z");
				// A subclass reaches the Java base implementation directly instead of its own
				// override.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHideUnderline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHideUnderline", "()Z"));
			}
			[Register ("setHideUnderline", "(Z)V", "GetSetHideUnderline_ZHandler")]
			set {
				if (id_setHideUnderline_Z == IntPtr.Zero)
					id_setHideUnderline_Z = JNIEnv.GetMethodID (class_ref, "setHideUnderline", "(Z)V");

				// One boolean slot for "(Z)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHideUnderline_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHideUnderline", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getInnerPaddingBottom; the property is read-only.
		/// </summary>
		static Delegate cb_getInnerPaddingBottom;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingBottomHandler ()
		{
			if (cb_getInnerPaddingBottom == null)
				cb_getInnerPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetInnerPaddingBottom);
			return cb_getInnerPaddingBottom;
		}

		/// <summary>
		/// Returns the managed int to Java.
		/// </summary>
		static int n_GetInnerPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingBottom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single ID for the read-only getter.
		/// </summary>
		static IntPtr id_getInnerPaddingBottom;
		/// <summary>
		/// Gets the inner padding bottom.
		/// </summary>
		/// <value>The inner padding bottom.</value>
		public unsafe virtual int InnerPaddingBottom {
			// Int getter "()I".
			[Register ("getInnerPaddingBottom", "()I", "GetGetInnerPaddingBottomHandler")]
			get {
				if (id_getInnerPaddingBottom == IntPtr.Zero)
					id_getInnerPaddingBottom = JNIEnv.GetMethodID (class_ref, "getInnerPaddingBottom", "()I");
				// Virtual call for this exact type, non-virtual base call for subclasses.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInnerPaddingBottom);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingBottom", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getInnerPaddingLeft.
		/// </summary>
		static Delegate cb_getInnerPaddingLeft;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingLeftHandler ()
		{
			if (cb_getInnerPaddingLeft == null)
				cb_getInnerPaddingLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetInnerPaddingLeft);
			return cb_getInnerPaddingLeft;
		}

		/// <summary>
		/// Returns the managed left padding to Java.
		/// </summary>
		static int n_GetInnerPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingLeft;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single ID for the read-only left padding.
		/// </summary>
		static IntPtr id_getInnerPaddingLeft;
		/// <summary>
		/// Gets the inner padding left.
		/// </summary>
		/// <value>The inner padding left.</value>
		public unsafe virtual int InnerPaddingLeft {
			// Int getter "()I" for the left side.
			[Register ("getInnerPaddingLeft", "()I", "GetGetInnerPaddingLeftHandler")]
			get {
				if (id_getInnerPaddingLeft == IntPtr.Zero)
					id_getInnerPaddingLeft = JNIEnv.GetMethodID (class_ref, "getInnerPaddingLeft", "()I");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInnerPaddingLeft);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingLeft", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getInnerPaddingRight.
		/// </summary>
		static Delegate cb_getInnerPaddingRight;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingRightHandler ()
		{
			if (cb_getInnerPaddingRight == null)
				cb_getInnerPaddingRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetInnerPaddingRight);
			return cb_getInnerPaddingRight;
		}

		/// <summary>
		/// Returns the managed right padding to Java.
		/// </summary>
		static int n_GetInnerPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingRight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single ID for the read-only right padding.
		/// </summary>
		static IntPtr id_getInnerPaddingRight;
		/// <summary>
		/// Gets the inner padding right.
		/// </summary>
		/// <value>The inner padding right.</value>
		public unsafe virtual int InnerPaddingRight {
			// Int getter "()I" for the right side.
			[Register ("getInnerPaddingRight", "()I", "GetGetInnerPaddingRightHandler")]
			get {
				if (id_getInnerPaddingRight == IntPtr.Zero)
					id_getInnerPaddingRight = JNIEnv.GetMethodID (class_ref, "getInnerPaddingRight", "()I");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInnerPaddingRight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingRight", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getInnerPaddingTop.
		/// </summary>
		static Delegate cb_getInnerPaddingTop;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingTopHandler ()
		{
			if (cb_getInnerPaddingTop == null)
				cb_getInnerPaddingTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetInnerPaddingTop);
			return cb_getInnerPaddingTop;
		}

		/// <summary>
		/// Returns the managed top padding to Java.
		/// </summary>
		static int n_GetInnerPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingTop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single ID for the read-only top padding.
		/// </summary>
		static IntPtr id_getInnerPaddingTop;
		/// <summary>
		/// Gets the inner padding top.
		/// </summary>
		/// <value>The inner padding top.</value>
		public unsafe virtual int InnerPaddingTop {
			// Int getter "()I" for the top side.
			[Register ("getInnerPaddingTop", "()I", "GetGetInnerPaddingTopHandler")]
			get {
				if (id_getInnerPaddingTop == IntPtr.Zero)
					id_getInnerPaddingTop = JNIEnv.GetMethodID (class_ref, "getInnerPaddingTop", "()I");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInnerPaddingTop);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingTop", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isCharactersCountValid.
		/// </summary>
		static Delegate cb_isCharactersCountValid;
#pragma warning disable 0169
		static Delegate GetIsCharactersCountValidHandler ()
		{
			if (cb_isCharactersCountValid == null)
				cb_isCharactersCountValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsCharactersCountValid);
			return cb_isCharactersCountValid;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsCharactersCountValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCharactersCountValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Single ID, since the property has no setter.
		/// </summary>
		static IntPtr id_isCharactersCountValid;
		/// <summary>
		/// Gets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> is characters count valid.
		/// </summary>
		/// <value><c>true</c> if is characters count valid; otherwise, <c>false</c>.</value>
		public unsafe virtual bool IsCharactersCountValid {
			// Boolean getter "()Z" named isCharactersCountValid on the Java side.
			[Register ("isCharactersCountValid", "()Z", "GetIsCharactersCountValidHandler")]
			get {
				if (id_isCharactersCountValid == IntPtr.Zero)
					id_isCharactersCountValid = JNIEnv.GetMethodID (class_ref, "isCharactersCountValid", "()Z");
				// Exact-type instances call virtually; subclasses call the base non-virtually.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCharactersCountValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCharactersCountValid", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getMaxCharacters.
		/// </summary>
		static Delegate cb_getMaxCharacters;
#pragma warning disable 0169
		static Delegate GetGetMaxCharactersHandler ()
		{
			if (cb_getMaxCharacters == null)
				cb_getMaxCharacters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetMaxCharacters);
			return cb_getMaxCharacters;
		}

		/// <summary>
		/// Returns the managed maximum to Java.
		/// </summary>
		static int n_GetMaxCharacters (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxCharacters;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxCharacters_I;
#pragma warning disable 0169
		static Delegate GetSetMaxCharacters_IHandler ()
		{
			if (cb_setMaxCharacters_I == null)
				cb_setMaxCharacters_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetMaxCharacters_I);
			return cb_setMaxCharacters_I;
		}

		/// <summary>
		/// Java-to-C# setter: the max argument is assigned through the virtual property.
		/// </summary>
		static void n_SetMaxCharacters_I (IntPtr jnienv, IntPtr native__this, int max)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxCharacters = max;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the maximum getter and setter.
		/// </summary>
		static IntPtr id_getMaxCharacters;
		static IntPtr id_setMaxCharacters_I;
		/// <summary>
		/// Gets or sets the max characters.
		/// </summary>
		/// <value>The max characters.</value>
		public unsafe virtual int MaxCharacters {
			// Int getter "()I".
			[Register ("getMaxCharacters", "()I", "GetGetMaxCharactersHandler")]
			get {
				if (id_getMaxCharacters == IntPtr.Zero)
					id_getMaxCharacters = JNIEnv.GetMethodID (class_ref, "getMaxCharacters", "()I");
				// Same exact-type rule chooses the call form.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxCharacters);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxCharacters", "()I"));
			}
			[Register ("setMaxCharacters", "(I)V", "GetSetMaxCharacters_IHandler")]
			set {
				// Resolves setMaxCharacters "(I)V" once.
				if (id_setMaxCharacters_I == IntPtr.Zero)
					id_setMaxCharacters_I = JNIEnv.GetMethodID (class_ref, "setMaxCharacters", "(I)V");

				// One int slot for the new maximum.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaxCharacters_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCharacters", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getMinBottomTextLines.
		/// </summary>
		static Delegate cb_getMinBottomTextLines;
#pragma warning disable 0169
		static Delegate GetGetMinBottomTextLinesHandler ()
		{
			if (cb_getMinBottomTextLines == null)
				cb_getMinBottomTextLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetMinBottomTextLines);
			return cb_getMinBottomTextLines;
		}

		/// <summary>
		/// Returns the managed line count to Java.
		/// </summary>
		static int n_GetMinBottomTextLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinBottomTextLines;
		}
#pragma warning restore 0169

		static Delegate cb_setMinBottomTextLines_I;
#pragma warning disable 0169
		static Delegate GetSetMinBottomTextLines_IHandler ()
		{
			if (cb_setMinBottomTextLines_I == null)
				cb_setMinBottomTextLines_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetMinBottomTextLines_I);
			return cb_setMinBottomTextLines_I;
		}

		/// <summary>
		/// Java-to-C# setter for the line count.
		/// </summary>
		static void n_SetMinBottomTextLines_I (IntPtr jnienv, IntPtr native__this, int lines)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinBottomTextLines = lines;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the line count getter and setter.
		/// </summary>
		static IntPtr id_getMinBottomTextLines;
		static IntPtr id_setMinBottomTextLines_I;
		/// <summary>
		/// Gets or sets the minimum bottom text lines.
		/// </summary>
		/// <value>The minimum bottom text lines.</value>
		public unsafe virtual int MinBottomTextLines {
			// Int getter "()I".
			[Register ("getMinBottomTextLines", "()I", "GetGetMinBottomTextLinesHandler")]
			get {
				if (id_getMinBottomTextLines == IntPtr.Zero)
					id_getMinBottomTextLines = JNIEnv.GetMethodID (class_ref, "getMinBottomTextLines", "()I");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinBottomTextLines);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinBottomTextLines", "()I"));
			}
			// Setter "(I)V" taking the line count.
			[Register ("setMinBottomTextLines", "(I)V", "GetSetMinBottomTextLines_IHandler")]
			set {
				if (id_setMinBottomTextLines_I == IntPtr.Zero)
					id_setMinBottomTextLines_I = JNIEnv.GetMethodID (class_ref, "setMinBottomTextLines", "(I)V");

				// One int slot carries the line count.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMinBottomTextLines_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinBottomTextLines", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getMinCharacters.
		/// </summary>
		static Delegate cb_getMinCharacters;
#pragma warning disable 0169
		static Delegate GetGetMinCharactersHandler ()
		{
			if (cb_getMinCharacters == null)
				cb_getMinCharacters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetMinCharacters);
			return cb_getMinCharacters;
		}

		/// <summary>
		/// Returns the managed minimum to Java.
		/// </summary>
		static int n_GetMinCharacters (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinCharacters;
		}
#pragma warning restore 0169

		static Delegate cb_setMinCharacters_I;
#pragma warning disable 0169
		static Delegate GetSetMinCharacters_IHandler ()
		{
			if (cb_setMinCharacters_I == null)
				cb_setMinCharacters_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetMinCharacters_I);
			return cb_setMinCharacters_I;
		}

		/// <summary>
		/// Java-to-C# setter: the min argument goes through the virtual property.
		/// </summary>
		static void n_SetMinCharacters_I (IntPtr jnienv, IntPtr native__this, int min)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinCharacters = min;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the minimum getter and setter.
		/// </summary>
		static IntPtr id_getMinCharacters;
		static IntPtr id_setMinCharacters_I;
		/// <summary>
		/// Gets or sets the minimum characters.
		/// </summary>
		/// <value>The minimum characters.</value>
		public unsafe virtual int MinCharacters {
			// Int getter "()I".
			[Register ("getMinCharacters", "()I", "GetGetMinCharactersHandler")]
			get {
				if (id_getMinCharacters == IntPtr.Zero)
					id_getMinCharacters = JNIEnv.GetMethodID (class_ref, "getMinCharacters", "()I");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinCharacters);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinCharacters", "()I"));
			}
			// Setter "(I)V" for the minimum.
			[Register ("setMinCharacters", "(I)V", "GetSetMinCharacters_IHandler")]
			set {
				if (id_setMinCharacters_I == IntPtr.Zero)
					id_setMinCharacters_I = JNIEnv.GetMethodID (class_ref, "setMinCharacters", "(I)V");

				// One int slot carries the minimum.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMinCharacters_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinCharacters", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isShowClearButton.
		/// </summary>
		static Delegate cb_isShowClearButton;
#pragma warning disable 0169
		static Delegate GetIsShowClearButtonHandler ()
		{
			if (cb_isShowClearButton == null)
				cb_isShowClearButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsShowClearButton);
			return cb_isShowClearButton;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsShowClearButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowClearButton;
		}
#pragma warning restore 0169

		static Delegate cb_setShowClearButton_Z;
#pragma warning disable 0169
		static Delegate GetSetShowClearButton_ZHandler ()
		{
			if (cb_setShowClearButton_Z == null)
				cb_setShowClearButton_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetShowClearButton_Z);
			return cb_setShowClearButton_Z;
		}

		/// <summary>
		/// Java-to-C# setter for the flag.
		/// </summary>
		static void n_SetShowClearButton_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowClearButton = show;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the boolean getter and setter.
		/// </summary>
		static IntPtr id_isShowClearButton;
		static IntPtr id_setShowClearButton_Z;
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> show clear button.
		/// </summary>
		/// <value><c>true</c> if show clear button; otherwise, <c>false</c>.</value>
		public unsafe virtual bool ShowClearButton {
			// "()Z" getter named isShowClearButton in Java.
			[Register ("isShowClearButton", "()Z", "GetIsShowClearButtonHandler")]
			get {
				if (id_isShowClearButton == IntPtr.Zero)
					id_isShowClearButton = JNIEnv.GetMethodID (class_ref, "isShowClearButton", "()Z");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isShowClearButton);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowClearButton", "()Z"));
			}
			// "(Z)V" setter named setShowClearButton in Java.
			[Register ("setShowClearButton", "(Z)V", "GetSetShowClearButton_ZHandler")]
			set {
				if (id_setShowClearButton_Z == IntPtr.Zero)
					id_setShowClearButton_Z = JNIEnv.GetMethodID (class_ref, "setShowClearButton", "(Z)V");

				// One boolean slot for the setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setShowClearButton_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowClearButton", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getUnderlineColor.
		/// </summary>
		static Delegate cb_getUnderlineColor;
#pragma warning disable 0169
		static Delegate GetGetUnderlineColorHandler ()
		{
			if (cb_getUnderlineColor == null)
				cb_getUnderlineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetUnderlineColor);
			return cb_getUnderlineColor;
		}

		/// <summary>
		/// Returns the managed colour int to Java.
		/// </summary>
		static int n_GetUnderlineColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnderlineColor;
		}
#pragma warning restore 0169

		static Delegate cb_setUnderlineColor_I;
#pragma warning disable 0169
		static Delegate GetSetUnderlineColor_IHandler ()
		{
			if (cb_setUnderlineColor_I == null)
				cb_setUnderlineColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetUnderlineColor_I);
			return cb_setUnderlineColor_I;
		}

		/// <summary>
		/// Java-to-C# setter for the underline colour.
		/// </summary>
		static void n_SetUnderlineColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnderlineColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the underline colour getter and setter.
		/// </summary>
		static IntPtr id_getUnderlineColor;
		static IntPtr id_setUnderlineColor_I;
		/// <summary>
		/// Gets or sets the color of the underline.
		/// </summary>
		/// <value>The color of the underline.</value>
		public unsafe virtual int UnderlineColor {
			// Int getter "()I".
			[Register ("getUnderlineColor", "()I", "GetGetUnderlineColorHandler")]
			get {
				if (id_getUnderlineColor == IntPtr.Zero)
					id_getUnderlineColor = JNIEnv.GetMethodID (class_ref, "getUnderlineColor", "()I");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getUnderlineColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnderlineColor", "()I"));
			}
			// Int setter "(I)V".
			[Register ("setUnderlineColor", "(I)V", "GetSetUnderlineColor_IHandler")]
			set {
				if (id_setUnderlineColor_I == IntPtr.Zero)
					id_setUnderlineColor_I = JNIEnv.GetMethodID (class_ref, "setUnderlineColor", "(I)V");

				// One slot carries the colour.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUnderlineColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnderlineColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isValidateOnFocusLost.
		/// </summary>
		static Delegate cb_isValidateOnFocusLost;
#pragma warning disable 0169
		static Delegate GetIsValidateOnFocusLostHandler ()
		{
			if (cb_isValidateOnFocusLost == null)
				cb_isValidateOnFocusLost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsValidateOnFocusLost);
			return cb_isValidateOnFocusLost;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsValidateOnFocusLost (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateOnFocusLost;
		}
#pragma warning restore 0169

		static Delegate cb_setValidateOnFocusLost_Z;
#pragma warning disable 0169
		static Delegate GetSetValidateOnFocusLost_ZHandler ()
		{
			if (cb_setValidateOnFocusLost_Z == null)
				cb_setValidateOnFocusLost_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetValidateOnFocusLost_Z);
			return cb_setValidateOnFocusLost_Z;
		}

		/// <summary>
		/// Java-to-C# setter: the validate argument is assigned through the virtual property.
		/// </summary>
		static void n_SetValidateOnFocusLost_Z (IntPtr jnienv, IntPtr native__this, bool validate)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValidateOnFocusLost = validate;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the boolean getter and setter.
		/// </summary>
		static IntPtr id_isValidateOnFocusLost;
		static IntPtr id_setValidateOnFocusLost_Z;
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView"/> validate on focus lost.
		/// </summary>
		/// <value><c>true</c> if validate on focus lost; otherwise, <c>false</c>.</value>
		public unsafe virtual bool ValidateOnFocusLost {
			// "()Z" getter with the Java is prefix.
			[Register ("isValidateOnFocusLost", "()Z", "GetIsValidateOnFocusLostHandler")]
			get {
				if (id_isValidateOnFocusLost == IntPtr.Zero)
					id_isValidateOnFocusLost = JNIEnv.GetMethodID (class_ref, "isValidateOnFocusLost", "()Z");
				if (((global::System.Object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isValidateOnFocusLost);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidateOnFocusLost", "()Z"));
			}
			// "(Z)V" setter.
			[Register ("setValidateOnFocusLost", "(Z)V", "GetSetValidateOnFocusLost_ZHandler")]
			set {
				if (id_setValidateOnFocusLost_Z == IntPtr.Zero)
					id_setValidateOnFocusLost_Z = JNIEnv.GetMethodID (class_ref, "setValidateOnFocusLost", "(Z)V");

				// One boolean slot for the setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setValidateOnFocusLost_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValidateOnFocusLost", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getValidators.
		/// </summary>
		static Delegate cb_getValidators;
#pragma warning disable 0169
		static Delegate GetGetValidatorsHandler ()
		{
			if (cb_getValidators == null)
				cb_getValidators = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetValidators);
			return cb_getValidators;
		}

		/// <summary>
		/// Entry point that hands the managed validator list back to Java.
		/// </summary>
		static IntPtr n_GetValidators (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle converts the C# IList of validators into a local JNI
			// reference to a Java list, which becomes the method result.
			return global::Android.Runtime.JavaList<global::Ixnenia.MaterialEditText.Validations.METValidator>.ToLocalJniHandle (__this.Validators);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single ID; the list is exposed only through a getter, with AddValidator and
		/// ClearValidators as the mutating calls.
		/// </summary>
		static IntPtr id_getValidators;
		/// <summary>
		/// Gets the validators.
		/// </summary>
		/// <value>The validators.</value>
		public unsafe virtual global::System.Collections.Generic.IList<global::Ixnenia.MaterialEditText.Validations.METValidator> Validators {
			// "()Ljava/util/List;" returns a java.util.List.
			[Register ("getValidators", "()Ljava/util/List;", "GetGetValidatorsHandler")]
			get {
				if (id_getValidators == IntPtr.Zero)
					id_getValidators = JNIEnv.GetMethodID (class_ref, "getValidators", "()Ljava/util/List;");
				// FromJniHandle wraps the returned Java list as an IList of validators, and
				// TransferLocalRef gives the wrapper ownership of the local reference.
				if (((global::System.Object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Ixnenia.MaterialEditText.Validations.METValidator>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValidators), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Ixnenia.MaterialEditText.Validations.METValidator>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValidators", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of addValidator.
		/// </summary>
		static Delegate cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_;
#pragma warning disable 0169
		static Delegate GetAddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_Handler ()
		{
			if (cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ == null)
				cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_);
			return cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_;
		}

		/// <summary>
		/// Entry point from Java: both handles are wrapped without taking ownership, and the call
		/// goes through the virtual C# AddValidator.
		/// </summary>
		static IntPtr n_AddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validator)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ixnenia.MaterialEditText.Validations.METValidator validator = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METValidator> (native_validator, JniHandleOwnership.DoNotTransfer);
			// The managed return value is turned back into a local JNI reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddValidator (validator));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of addValidator, whose signature takes a validator and returns this view type.
		/// </summary>
		static IntPtr id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_;
		/// <summary>
		/// Adds the validator.
		/// </summary>
		/// <returns>The validator.</returns>
		/// <param name="validator">Validator.</param>
		[Register ("addValidator", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Lcom/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView;", "GetAddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_Handler")]
		public unsafe virtual MaterialMultiAutoCompleteTextView AddValidator (global::Ixnenia.MaterialEditText.Validations.METValidator validator)
		{
			// Resolves the ID once against class_ref for exact-type calls.
			if (id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ == IntPtr.Zero)
				id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNIEnv.GetMethodID (class_ref, "addValidator", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Lcom/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView;");
			// One slot carries the validator.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (validator);
			// Declared before the branch so both dispatch forms assign the same result variable.
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __ret;
			// Both branches wrap the returned object with TransferLocalRef, so the resulting peer
			// owns the local reference.
			if (((global::System.Object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (JNIEnv.CallObjectMethod (Handle, id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addValidator", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Lcom/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns whatever object the Java method returned, as a managed view peer.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls of clearValidators.
		/// </summary>
		static Delegate cb_clearValidators;
#pragma warning disable 0169
		static Delegate GetClearValidatorsHandler ()
		{
			if (cb_clearValidators == null)
				cb_clearValidators = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_ClearValidators);
			return cb_clearValidators;
		}

		/// <summary>
		/// Java-to-C# entry point that forwards to the virtual C# ClearValidators.
		/// </summary>
		static void n_ClearValidators (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearValidators ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the no-argument clearValidators.
		/// </summary>
		static IntPtr id_clearValidators;
		/// <summary>
		/// Clears the validators.
		/// </summary>
		[Register ("clearValidators", "()V", "GetClearValidatorsHandler")]
		public virtual void ClearValidators ()
		{
			// "()V" takes nothing and returns nothing, so no argument buffer is built and the
			// method needs no unsafe block.
			if (id_clearValidators == IntPtr.Zero)
				id_clearValidators = JNIEnv.GetMethodID (class_ref, "clearValidators", "()V");
			// Exact-type instances call virtually; subclasses call the Java base non-virtually.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearValidators);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearValidators", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls of setBaseColor.
		/// </summary>
		static Delegate cb_setBaseColor_I;
#pragma warning disable 0169
		static Delegate GetSetBaseColor_IHandler ()
		{
			if (cb_setBaseColor_I == null)
				cb_setBaseColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetBaseColor_I);
			return cb_setBaseColor_I;
		}

		/// <summary>
		/// Forwards the colour int from Java to the virtual C# SetBaseColor.
		/// </summary>
		static void n_SetBaseColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBaseColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setBaseColor "(I)V".
		/// </summary>
		static IntPtr id_setBaseColor_I;
		/// <summary>
		/// Sets the color of the base.
		/// </summary>
		/// <param name="color">Color.</param>
		[Register ("setBaseColor", "(I)V", "GetSetBaseColor_IHandler")]
		public virtual unsafe void SetBaseColor (int color)
		{
			// Resolves the ID once for exact-type calls.
			if (id_setBaseColor_I == IntPtr.Zero)
				id_setBaseColor_I = JNIEnv.GetMethodID (class_ref, "setBaseColor", "(I)V");
			// One slot holds the colour.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// Subclass instances bypass Java dispatch so a C# override is not re-entered.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBaseColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseColor", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of setFloatingLabel.
		/// </summary>
		static Delegate cb_setFloatingLabel_I;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabel_IHandler ()
		{
			if (cb_setFloatingLabel_I == null)
				cb_setFloatingLabel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetFloatingLabel_I);
			return cb_setFloatingLabel_I;
		}

		/// <summary>
		/// Forwards the mode int from Java to the virtual C# SetFloatingLabel.
		/// </summary>
		static void n_SetFloatingLabel_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFloatingLabel (mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setFloatingLabel "(I)V".
		/// </summary>
		static IntPtr id_setFloatingLabel_I;
		/// <summary>
		/// Sets the floating label.
		/// </summary>
		/// <param name="mode">Mode.</param>
		[Register ("setFloatingLabel", "(I)V", "GetSetFloatingLabel_IHandler")]
		public virtual unsafe void SetFloatingLabel (int mode)
		{
			// Resolves the ID once for exact-type calls.
			if (id_setFloatingLabel_I == IntPtr.Zero)
				id_setFloatingLabel_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabel", "(I)V");
			// Worked case: SetFloatingLabel(FloatingLabelHighlight) places 2 in this slot,
			// FloatingLabelNormal places 1 and FloatingLabelNone places 0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mode);
			// Same dispatch rule as the other members.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFloatingLabel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabel", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of setHelperText.
		/// </summary>
		static Delegate cb_setHelperText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetHelperText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setHelperText_Ljava_lang_CharSequence_ == null)
				cb_setHelperText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetHelperText_Ljava_lang_CharSequence_);
			return cb_setHelperText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Entry point from Java that forwards the helper text to the virtual C# SetHelperText
		/// overload taking an ICharSequence.
		/// </summary>
		static void n_SetHelperText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_helperText)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The char sequence is wrapped with DoNotTransfer, so the caller keeps ownership of
			// its reference.
			global::Java.Lang.ICharSequence helperText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_helperText, JniHandleOwnership.DoNotTransfer);
			__this.SetHelperText (helperText);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setHelperText "(Ljava/lang/CharSequence;)V".
		/// </summary>
		static IntPtr id_setHelperText_Ljava_lang_CharSequence_;
		/// <summary>
		/// Sets the helper text.
		/// </summary>
		/// <param name="helperText">Helper text.</param>
		[Register ("setHelperText", "(Ljava/lang/CharSequence;)V", "GetSetHelperText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetHelperText (Java.Lang.ICharSequence helperText)
		{
			// Resolves the ID once for exact-type calls.
			if (id_setHelperText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setHelperText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setHelperText", "(Ljava/lang/CharSequence;)V");
			// Creates a local JNI reference for the sequence that this method owns.
			IntPtr native_helperText = CharSequence.ToLocalJniHandle (helperText);
			// The try block ensures the local reference is released whether or not the call
			// throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_helperText);
				if (((global::System.Object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHelperText_Ljava_lang_CharSequence_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHelperText", "(Ljava/lang/CharSequence;)V"), __args);
			} finally {
				// Deletes the local reference made above once the Java call has returned.
				JNIEnv.DeleteLocalRef (native_helperText);
			}
		}

		/// <summary>
		/// String overload for C# callers; it does not go through JNI itself but delegates to the
		/// ICharSequence overload.
		/// </summary>
		public void SetHelperText (string helperText)
		{
			// Worked case: "Required" becomes a temporary Java string; null stays null and passes
			// through as a null sequence.
			Java.Lang.String jls_helperText = helperText == null ? null : new Java.Lang.String (helperText);
			// Runs the ICharSequence overload, which handles its own local reference.
			this.SetHelperText (jls_helperText);
			// Disposes the temporary Java string after the call; a null input created nothing, so
			// nothing is disposed.
			if (jls_helperText != null) jls_helperText.Dispose ();
		}

		/// <summary>
		/// Cached delegate for Java calls of the Bitmap overload of setIconLeft. Each overload has
		/// its own delegate because JNI tells overloads apart by signature.
		/// </summary>
		static Delegate cb_setIconLeft_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetIconLeft_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setIconLeft_Landroid_graphics_Bitmap_ == null)
				cb_setIconLeft_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetIconLeft_Landroid_graphics_Bitmap_);
			return cb_setIconLeft_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the incoming bitmap without taking ownership and forwards to the matching C#
		/// overload.
		/// </summary>
		static void n_SetIconLeft_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.SetIconLeft (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setIconLeft with "(Landroid/graphics/Bitmap;)V"; the same Java name with another
		/// signature gets a different ID.
		/// </summary>
		static IntPtr id_setIconLeft_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Sets the icon left.
		/// </summary>
		/// <param name="bitmap">Bitmap.</param>
		[Register ("setIconLeft", "(Landroid/graphics/Bitmap;)V", "GetSetIconLeft_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetIconLeft (global::Android.Graphics.Bitmap bitmap)
		{
			// Resolves this overload's ID once for exact-type calls.
			if (id_setIconLeft_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setIconLeft_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setIconLeft", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			// The non-virtual branch looks the method up by the same signature, so the bitmap
			// overload is the one called there as well.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setIconLeft_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconLeft", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the Drawable overload of setIconLeft.
		/// </summary>
		static Delegate cb_setIconLeft_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetIconLeft_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setIconLeft_Landroid_graphics_drawable_Drawable_ == null)
				cb_setIconLeft_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetIconLeft_Landroid_graphics_drawable_Drawable_);
			return cb_setIconLeft_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the incoming drawable without taking ownership and forwards to the Drawable
		/// overload.
		/// </summary>
		static void n_SetIconLeft_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetIconLeft (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setIconLeft "(Landroid/graphics/drawable/Drawable;)V".
		/// </summary>
		static IntPtr id_setIconLeft_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Sets the icon left.
		/// </summary>
		/// <param name="drawable">Drawable.</param>
		[Register ("setIconLeft", "(Landroid/graphics/drawable/Drawable;)V", "GetSetIconLeft_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetIconLeft (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// Resolves the Drawable overload's ID once.
			if (id_setIconLeft_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setIconLeft_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setIconLeft", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setIconLeft_Landroid_graphics_drawable_Drawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconLeft", "(Landroid/graphics/drawable/Drawable;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the int overload of setIconLeft.
		/// </summary>
		static Delegate cb_setIconLeft_I;
#pragma warning disable 0169
		static Delegate GetSetIconLeft_IHandler ()
		{
			if (cb_setIconLeft_I == null)
				cb_setIconLeft_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetIconLeft_I);
			return cb_setIconLeft_I;
		}

		/// <summary>
		/// Forwards the res int from Java to the int overload.
		/// </summary>
		static void n_SetIconLeft_I (IntPtr jnienv, IntPtr native__this, int res)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIconLeft (res);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setIconLeft "(I)V".
		/// </summary>
		static IntPtr id_setIconLeft_I;
		/// <summary>
		/// Sets the icon left.
		/// </summary>
		/// <param name="res">Res.</param>
		[Register ("setIconLeft", "(I)V", "GetSetIconLeft_IHandler")]
		public virtual unsafe void SetIconLeft (int res)
		{
			// Resolves the int overload's ID once.
			if (id_setIconLeft_I == IntPtr.Zero)
				id_setIconLeft_I = JNIEnv.GetMethodID (class_ref, "setIconLeft", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// One int slot carries res.
			__args [0] = new JValue (res);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setIconLeft_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconLeft", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the Bitmap overload of setIconRight.
		/// </summary>
		static Delegate cb_setIconRight_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetIconRight_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setIconRight_Landroid_graphics_Bitmap_ == null)
				cb_setIconRight_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetIconRight_Landroid_graphics_Bitmap_);
			return cb_setIconRight_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the bitmap without taking ownership and forwards to the C# overload.
		/// </summary>
		static void n_SetIconRight_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.SetIconRight (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setIconRight "(Landroid/graphics/Bitmap;)V".
		/// </summary>
		static IntPtr id_setIconRight_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Sets the icon right.
		/// </summary>
		/// <param name="bitmap">Bitmap.</param>
		[Register ("setIconRight", "(Landroid/graphics/Bitmap;)V", "GetSetIconRight_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetIconRight (global::Android.Graphics.Bitmap bitmap)
		{
			// Resolves the Bitmap overload's ID once.
			if (id_setIconRight_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setIconRight_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setIconRight", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setIconRight_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconRight", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the Drawable overload of setIconRight.
		/// </summary>
		static Delegate cb_setIconRight_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetIconRight_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setIconRight_Landroid_graphics_drawable_Drawable_ == null)
				cb_setIconRight_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetIconRight_Landroid_graphics_drawable_Drawable_);
			return cb_setIconRight_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the drawable without taking ownership and forwards to the C# overload.
		/// </summary>
		static void n_SetIconRight_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetIconRight (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setIconRight "(Landroid/graphics/drawable/Drawable;)V".
		/// </summary>
		static IntPtr id_setIconRight_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Sets the icon right.
		/// </summary>
		/// <param name="drawable">Drawable.</param>
		[Register ("setIconRight", "(Landroid/graphics/drawable/Drawable;)V", "GetSetIconRight_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetIconRight (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// Resolves the Drawable overload's ID once.
			if (id_setIconRight_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setIconRight_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setIconRight", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setIconRight_Landroid_graphics_drawable_Drawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconRight", "(Landroid/graphics/drawable/Drawable;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the int overload of setIconRight.
		/// </summary>
		static Delegate cb_setIconRight_I;
#pragma warning disable 0169
		static Delegate GetSetIconRight_IHandler ()
		{
			if (cb_setIconRight_I == null)
				cb_setIconRight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetIconRight_I);
			return cb_setIconRight_I;
		}

		/// <summary>
		/// Forwards the res int from Java to the int overload.
		/// </summary>
		static void n_SetIconRight_I (IntPtr jnienv, IntPtr native__this, int res)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIconRight (res);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setIconRight "(I)V".
		/// </summary>
		static IntPtr id_setIconRight_I;
		/// <summary>
		/// Sets the icon right.
		/// </summary>
		/// <param name="res">Res.</param>
		[Register ("setIconRight", "(I)V", "GetSetIconRight_IHandler")]
		public virtual unsafe void SetIconRight (int res)
		{
			// Resolves the int overload's ID once.
			if (id_setIconRight_I == IntPtr.Zero)
				id_setIconRight_I = JNIEnv.GetMethodID (class_ref, "setIconRight", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (res);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setIconRight_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconRight", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of setLengthChecker.
		/// </summary>
		static Delegate cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_;
#pragma warning disable 0169
		static Delegate GetSetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_Handler ()
		{
			if (cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ == null)
				cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_);
			return cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_;
		}

		/// <summary>
		/// Wraps the incoming METLengthChecker handle without taking ownership and forwards to the
		/// virtual C# method.
		/// </summary>
		static void n_SetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lengthChecker)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ixnenia.MaterialEditText.Validations.METLengthChecker lengthChecker = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METLengthChecker> (native_lengthChecker, JniHandleOwnership.DoNotTransfer);
			__this.SetLengthChecker (lengthChecker);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setLengthChecker, which takes a METLengthChecker and returns nothing.
		/// </summary>
		static IntPtr id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_;
		/// <summary>
		/// Sets the length checker.
		/// </summary>
		/// <param name="lengthChecker">Length checker.</param>
		[Register ("setLengthChecker", "(Lcom/ixnenia/materialedittext/validation/METLengthChecker;)V", "GetSetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_Handler")]
		public virtual unsafe void SetLengthChecker (global::Ixnenia.MaterialEditText.Validations.METLengthChecker lengthChecker)
		{
			// Resolves the ID once for exact-type calls.
			if (id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ == IntPtr.Zero)
				id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ = JNIEnv.GetMethodID (class_ref, "setLengthChecker", "(Lcom/ixnenia/materialedittext/validation/METLengthChecker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (lengthChecker);
			// Exact type: virtual call. Subclass: non-virtual base call.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthChecker", "(Lcom/ixnenia/materialedittext/validation/METLengthChecker;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the ColorStateList overload of setMetHintTextColor.
		/// </summary>
		static Delegate cb_setMetHintTextColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		static Delegate GetSetMetHintTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setMetHintTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setMetHintTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetMetHintTextColor_Landroid_content_res_ColorStateList_);
			return cb_setMetHintTextColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Wraps the colour list without taking ownership and forwards to the matching C# overload.
		/// </summary>
		static void n_SetMetHintTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList colors = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_colors, JniHandleOwnership.DoNotTransfer);
			__this.SetMetHintTextColor (colors);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setMetHintTextColor "(Landroid/content/res/ColorStateList;)V".
		/// </summary>
		static IntPtr id_setMetHintTextColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Sets the meterial hint text color.
		/// </summary>
		/// <param name="colors">Colors.</param>
		[Register ("setMetHintTextColor", "(Landroid/content/res/ColorStateList;)V", "GetSetMetHintTextColor_Landroid_content_res_ColorStateList_Handler")]
		public virtual unsafe void SetMetHintTextColor (global::Android.Content.Res.ColorStateList colors)
		{
			// Resolves this overload's ID once.
			if (id_setMetHintTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setMetHintTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setMetHintTextColor", "(Landroid/content/res/ColorStateList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (colors);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMetHintTextColor_Landroid_content_res_ColorStateList_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetHintTextColor", "(Landroid/content/res/ColorStateList;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the int overload of setMetHintTextColor.
		/// </summary>
		static Delegate cb_setMetHintTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetMetHintTextColor_IHandler ()
		{
			if (cb_setMetHintTextColor_I == null)
				cb_setMetHintTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetMetHintTextColor_I);
			return cb_setMetHintTextColor_I;
		}

		/// <summary>
		/// Forwards the colour int from Java to the int overload.
		/// </summary>
		static void n_SetMetHintTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMetHintTextColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setMetHintTextColor "(I)V", distinct from the ColorStateList one.
		/// </summary>
		static IntPtr id_setMetHintTextColor_I;
		/// <summary>
		/// Sets the meterial hint text color.
		/// </summary>
		/// <param name="color">Color.</param>
		[Register ("setMetHintTextColor", "(I)V", "GetSetMetHintTextColor_IHandler")]
		public virtual unsafe void SetMetHintTextColor (int color)
		{
			// Resolves the int overload's ID once.
			if (id_setMetHintTextColor_I == IntPtr.Zero)
				id_setMetHintTextColor_I = JNIEnv.GetMethodID (class_ref, "setMetHintTextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMetHintTextColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetHintTextColor", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the ColorStateList overload of setMetTextColor.
		/// </summary>
		static Delegate cb_setMetTextColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		static Delegate GetSetMetTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setMetTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setMetTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetMetTextColor_Landroid_content_res_ColorStateList_);
			return cb_setMetTextColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Wraps the colour list without taking ownership and forwards to the C# overload.
		/// </summary>
		static void n_SetMetTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList colors = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_colors, JniHandleOwnership.DoNotTransfer);
			__this.SetMetTextColor (colors);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setMetTextColor "(Landroid/content/res/ColorStateList;)V".
		/// </summary>
		static IntPtr id_setMetTextColor_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Sets the meterial text color.
		/// </summary>
		/// <param name="colors">Colors.</param>
		[Register ("setMetTextColor", "(Landroid/content/res/ColorStateList;)V", "GetSetMetTextColor_Landroid_content_res_ColorStateList_Handler")]
		public virtual unsafe void SetMetTextColor (global::Android.Content.Res.ColorStateList colors)
		{
			// Resolves this overload's ID once.
			if (id_setMetTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setMetTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setMetTextColor", "(Landroid/content/res/ColorStateList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (colors);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMetTextColor_Landroid_content_res_ColorStateList_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetTextColor", "(Landroid/content/res/ColorStateList;)V"), __args);
		}


		/// <summary>
		/// Cached delegate for Java calls of the int overload of setMetTextColor.
		/// </summary>
		static Delegate cb_setMetTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetMetTextColor_IHandler ()
		{
			if (cb_setMetTextColor_I == null)
				cb_setMetTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetMetTextColor_I);
			return cb_setMetTextColor_I;
		}

		/// <summary>
		/// Forwards the colour int from Java to the int overload.
		/// </summary>
		static void n_SetMetTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMetTextColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setMetTextColor "(I)V".
		/// </summary>
		static IntPtr id_setMetTextColor_I;
		/// <summary>
		/// Sets the meterial text color.
		/// </summary>
		/// <param name="color">Color.</param>
		[Register ("setMetTextColor", "(I)V", "GetSetMetTextColor_IHandler")]
		public virtual unsafe void SetMetTextColor (int color)
		{
			// Resolves the int overload's ID once.
			if (id_setMetTextColor_I == IntPtr.Zero)
				id_setMetTextColor_I = JNIEnv.GetMethodID (class_ref, "setMetTextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMetTextColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetTextColor", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of setPaddings.
		/// </summary>
		static Delegate cb_setPaddings_IIII;
#pragma warning disable 0169
		static Delegate GetSetPaddings_IIIIHandler ()
		{
			// The delegate type has four int parameters after the environment and object handles,
			// one per padding side.
			if (cb_setPaddings_IIII == null)
				cb_setPaddings_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>)n_SetPaddings_IIII);
			return cb_setPaddings_IIII;
		}

		/// <summary>
		/// Forwards the four sides from Java in the order left, top, right, bottom.
		/// </summary>
		static void n_SetPaddings_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPaddings (left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setPaddings "(IIII)V": four ints, no result.
		/// </summary>
		static IntPtr id_setPaddings_IIII;
		/// <summary>
		/// Sets the paddings.
		/// </summary>
		/// <param name="left">Left.</param>
		/// <param name="top">Top.</param>
		/// <param name="right">Right.</param>
		/// <param name="bottom">Bottom.</param>
		[Register ("setPaddings", "(IIII)V", "GetSetPaddings_IIIIHandler")]
		public virtual unsafe void SetPaddings (int left, int top, int right, int bottom)
		{
			// Resolves the ID once for exact-type calls.
			if (id_setPaddings_IIII == IntPtr.Zero)
				id_setPaddings_IIII = JNIEnv.GetMethodID (class_ref, "setPaddings", "(IIII)V");
			// Worked case: SetPaddings(8, 4, 8, 0) fills slots 0 to 3 with 8, 4, 8, 0; swapping
			// two assignments would swap those sides on the Java side.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			// Same dispatch rule: exact type virtual, subclass non-virtual.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPaddings_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaddings", "(IIII)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of setPrimaryColor.
		/// </summary>
		static Delegate cb_setPrimaryColor_I;
#pragma warning disable 0169
		static Delegate GetSetPrimaryColor_IHandler ()
		{
			if (cb_setPrimaryColor_I == null)
				cb_setPrimaryColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>)n_SetPrimaryColor_I);
			return cb_setPrimaryColor_I;
		}

		/// <summary>
		/// Forwards the colour int from Java to the virtual C# SetPrimaryColor.
		/// </summary>
		static void n_SetPrimaryColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPrimaryColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setPrimaryColor "(I)V".
		/// </summary>
		static IntPtr id_setPrimaryColor_I;
		/// <summary>
		/// Sets the color of the primary.
		/// </summary>
		/// <param name="color">Color.</param>
		[Register ("setPrimaryColor", "(I)V", "GetSetPrimaryColor_IHandler")]
		public virtual unsafe void SetPrimaryColor (int color)
		{
			// Resolves the ID once for exact-type calls.
			if (id_setPrimaryColor_I == IntPtr.Zero)
				id_setPrimaryColor_I = JNIEnv.GetMethodID (class_ref, "setPrimaryColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// Subclass instances call the Java base directly.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPrimaryColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrimaryColor", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of the no-argument setSingleLineEllipsis.
		/// </summary>
		static Delegate cb_setSingleLineEllipsis;
#pragma warning disable 0169
		static Delegate GetSetSingleLineEllipsisHandler ()
		{
			if (cb_setSingleLineEllipsis == null)
				cb_setSingleLineEllipsis = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_SetSingleLineEllipsis);
			return cb_setSingleLineEllipsis;
		}

		/// <summary>
		/// Forwards the Java call to the no-argument C# overload.
		/// </summary>
		static void n_SetSingleLineEllipsis (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSingleLineEllipsis ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setSingleLineEllipsis "()V", separate from the boolean overload's ID.
		/// </summary>
		static IntPtr id_setSingleLineEllipsis;
		/// <summary>
		/// Method for ellipsize without field "ellipsize=end"
		/// </summary>
		[Register ("setSingleLineEllipsis", "()V", "GetSetSingleLineEllipsisHandler")]
		public virtual void SetSingleLineEllipsis ()
		{
			// Resolves the ID once; with no arguments, no buffer is built.
			if (id_setSingleLineEllipsis == IntPtr.Zero)
				id_setSingleLineEllipsis = JNIEnv.GetMethodID (class_ref, "setSingleLineEllipsis", "()V");
			// Exact type: virtual call. Subclass: non-virtual base call.
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSingleLineEllipsis);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSingleLineEllipsis", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls of setSingleLineEllipsis with a boolean.
		/// </summary>
		static Delegate cb_setSingleLineEllipsis_Z;
#pragma warning disable 0169
		static Delegate GetSetSingleLineEllipsis_ZHandler ()
		{
			if (cb_setSingleLineEllipsis_Z == null)
				cb_setSingleLineEllipsis_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetSingleLineEllipsis_Z);
			return cb_setSingleLineEllipsis_Z;
		}

		/// <summary>
		/// Forwards the enabled flag from Java to the boolean overload.
		/// </summary>
		static void n_SetSingleLineEllipsis_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSingleLineEllipsis (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setSingleLineEllipsis "(Z)V".
		/// </summary>
		static IntPtr id_setSingleLineEllipsis_Z;
		/// <summary>
		/// Sets the single line ellipsis.
		/// </summary>
		/// <param name="enabled">If set to <c>true</c> enabled.</param>
		[Register ("setSingleLineEllipsis", "(Z)V", "GetSetSingleLineEllipsis_ZHandler")]
		public virtual unsafe void SetSingleLineEllipsis (bool enabled)
		{
			// Resolves the boolean overload's ID once.
			if (id_setSingleLineEllipsis_Z == IntPtr.Zero)
				id_setSingleLineEllipsis_Z = JNIEnv.GetMethodID (class_ref, "setSingleLineEllipsis", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// One slot carries the flag.
			__args [0] = new JValue (enabled);
			if (((global::System.Object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSingleLineEllipsis_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSingleLineEllipsis", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of validate.
		/// </summary>
		static Delegate cb_validate;
#pragma warning disable 0169
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Returns the result of the virtual C# Validate to Java, so a subclass override decides
		/// the outcome.
		/// </summary>
		static bool n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of validate "()Z".
		/// </summary>
		static IntPtr id_validate;
		/// <summary>
		/// Excutes all added validators.
		/// </summary>
		/// <returns><c>true</c> if this instance validate ; otherwise, <c>false</c>.</returns>
		[Register ("validate", "()Z", "GetValidateHandler")]
		public virtual bool Validate ()
		{
			// Resolves the ID once for exact-type calls.
			if (id_validate == IntPtr.Zero)
				id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()Z");
			// The boolean comes straight from the chosen call form, virtual for this exact type
			// and non-virtual otherwise.
			if (((global::System.Object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_validate);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validate", "()Z"));
		}

		/// <summary>
		/// Cached delegate for Java calls of validateWith.
		/// </summary>
		static Delegate cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_;
#pragma warning disable 0169
		static Delegate GetValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_Handler ()
		{
			if (cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ == null)
				cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>)n_ValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_);
			return cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_;
		}

		/// <summary>
		/// Wraps the incoming validator without taking ownership and forwards to the virtual C#
		/// ValidateWith.
		/// </summary>
		static bool n_ValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validator)
		{
			global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ixnenia.MaterialEditText.Validations.METValidator validator = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METValidator> (native_validator, JniHandleOwnership.DoNotTransfer);
			// The boolean is returned to Java unchanged.
			bool __ret = __this.ValidateWith (validator);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of validateWith, which takes one validator and returns a boolean.
		/// </summary>
		static IntPtr id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_;
		/// <summary>
		/// Validates with a specific validator.
		/// </summary>
		/// <returns><c>true</c> if this instance validate with the specified validator; otherwise, <c>false</c>.</returns>
		/// <param name="validator">Validator.</param>
		[Register ("validateWith", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Z", "GetValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_Handler")]
		public virtual unsafe bool ValidateWith (global::Ixnenia.MaterialEditText.Validations.METValidator validator)
		{
			// Resolves the ID once for exact-type calls.
			if (id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ == IntPtr.Zero)
				id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNIEnv.GetMethodID (class_ref, "validateWith", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (validator);
			// Assigned by whichever dispatch branch runs.
			bool __ret;
			// Exact type: cached virtual call. Subclass: non-virtual call with an ID resolved on
			// ThresholdClass.
			if (((global::System.Object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateWith", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Z"), __args);
			// Returns the Java method's verdict for this one validator.
			return __ret;
		}

		/// <summary>
		/// Wraps any Java object implementing the nested FloatingLabelType interface so that C# can
		/// call it as IFloatingLabelType.
		/// </summary>
		[Register ("com/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView$FloatingLabelType", DoNotGenerateAcw = true)]
		internal class IFloatingLabelTypeInvoker : global::Java.Lang.Object, IFloatingLabelType {

			/// <summary>
			/// Class reference fetched once when the type initialises; it is used only to check
			/// that handles passed to the constructor have the right type.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView$FloatingLabelType");

			/// <summary>
			/// Global reference to the class of the wrapped object. It is per instance because
			/// different wrapped objects can have different concrete classes.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a handle to the interface through the runtime's object lookup, honouring
			/// the given ownership transfer.
			/// </summary>
			public static IFloatingLabelType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MaterialMultiAutoCompleteTextView.IFloatingLabelType> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type is rejected
			/// before any peer is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Fails with InvalidCastException that names the object's actual Java class when
				// the handle is not an instance of the interface.
				if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.ixnenia.materialedittext.MaterialMultiAutoCompleteTextView.FloatingLabelType"));
				// Hands a handle that passed the check back to the base constructor.
				return handle;
			}

			/// <summary>
			/// Releases the per-instance global class reference before the base class disposes the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check skips deletion when the reference was never created or has
				// already been released.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field means a second Dispose finds nothing to delete, so the global
				// reference is never deleted twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is checked through Validate before the base constructor takes it over.
			/// </summary>
			public IFloatingLabelTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the concrete Java class of the wrapped object as a local reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes it to a global reference so it stays valid beyond the current JNI frame
				// for the wrapper's whole life.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Frees the local reference at once; only the global one is kept.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Uses the wrapped object's own class rather than a fixed one, matching how the method
			/// IDs below are resolved.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// The invoker type itself, so the type comparison inherited from the base class
			/// matches only for invokers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MaterialMultiAutoCompleteTextView.IFloatingLabelTypeInvoker); }
			}


			/// <summary>
			/// Cached delegate for Java calls of annotationType.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Looks up the interface peer without taking ownership and returns its AnnotationType
			/// result as a new local reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, because the ID is resolved against this object's own class
			/// reference.
			/// </summary>
			IntPtr id_annotationType;
			/// <summary>
			/// Calls annotationType on the wrapped object with a plain virtual JNI call; the
			/// invoker does not use the non-virtual path.
			/// </summary>
			public Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The returned Class object is wrapped with TransferLocalRef, so the wrapper owns
				// the local reference.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls of equals.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>)n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps both handles without taking ownership and returns the interface's Equals
			/// result.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID of equals "(Ljava/lang/Object;)Z".
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Compares through Java equals on the wrapped object, not through C# reference
			/// equality.
			/// </summary>
			public unsafe bool Equals (Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				// One slot carries the other object, and the Java boolean result is returned
				// directly.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for Java calls of hashCode.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>)n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Returns the interface's GetHashCode result to Java.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID of hashCode "()I".
			/// </summary>
			IntPtr id_hashCode;
			/// <summary>
			/// Takes the hash from Java hashCode on the wrapped object via a virtual JNI call.
			/// </summary>
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			/// <summary>
			/// Cached delegate for Java calls of toString.
			/// </summary>
			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Returns the interface's ToString text to Java as a new Java string.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID of toString "()Ljava/lang/String;".
			/// </summary>
			IntPtr id_toString;
			/// <summary>
			/// Gets the text from Java toString on the wrapped object.
			/// </summary>
			public unsafe string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a C# string, and TransferLocalRef
				// lets it release the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
