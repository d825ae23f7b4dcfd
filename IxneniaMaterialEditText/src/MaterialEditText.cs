/*
 * Lets C# code drive a Java text-input widget class through JNI and lets C# subclasses override
 * that widget's Java methods. Most members share one pattern. A static field caches the Java
 * method ID on first use, and arguments are packed into a stack-allocated JValue array. The call
 * is virtual when the object is exactly this type, and nonvirtual against the Java class when it
 * is a C# subclass. The reverse direction runs through static n_ functions, which the
 * Get...Handler methods named in each Register attribute wrap into delegates; each one finds the
 * managed peer of a Java this pointer and calls the C# member. Every call passes Handle, so a
 * constructor must have set it first; the nested invoker wraps Java objects of the
 * FloatingLabelType interface and holds a global class reference from its construction until
 * Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Ixnenia.MaterialEditText {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']"
	[global::Android.Runtime.Register ("com/ixnenia/materialedittext/MaterialEditText", DoNotGenerateAcw=true)]
	public partial class MaterialEditText : global::Android.Support.V7.Widget.AppCompatEditText {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/field[@name='FLOATING_LABEL_HIGHLIGHT']"
		[global::Android.Runtime.Register ("FLOATING_LABEL_HIGHLIGHT")]
		public const int FloatingLabelHighlight = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/field[@name='FLOATING_LABEL_NONE']"
		[global::Android.Runtime.Register ("FLOATING_LABEL_NONE")]
		public const int FloatingLabelNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/field[@name='FLOATING_LABEL_NORMAL']"
		[global::Android.Runtime.Register ("FLOATING_LABEL_NORMAL")]
		public const int FloatingLabelNormal = (int) 1;


		/// <summary>
		/// JNI class reference that JNIEnv.FindClass fills in through its ref argument; it starts
		/// as IntPtr.Zero, and once set, later FindClass calls return it without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in the outer class goes through this property, so the Java class
		/// named here must be loadable by the app; if it is not, the first member access throws
		/// during the lookup instead of at construction of the C# type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixnenia/materialedittext/MaterialEditText", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks where binding code ends and user subclasses begin: the nonvirtual branches below
		/// call the Java implementation found on this class, not any override in a Java subclass
		/// created for a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before each outer-class call. Equality means the object is
		/// exactly MaterialEditText, so a plain virtual JNI call cannot loop back into managed
		/// code; any C# subclass has a different runtime type and takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MaterialEditText); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new wrapper takes over the passed reference or leaves it with the caller, so passing the
		/// wrong value either leaks the reference or releases one still in use.
		/// </summary>
		protected MaterialEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the three-argument overload; it is filled only on the
		/// exact-type path, because the subclass path identifies the constructor by its signature
		/// string instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/constructor[@name='MaterialEditText' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MaterialEditText (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was created first and this managed peer is
			// being attached to it; running a Java constructor again would create a second,
			// unrelated widget, so the body is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor (Context, AttributeSet, int, returning void);
			// it must match the Register attribute above and the Java class exactly, or the
			// constructor lookup fails.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			try {
				// Three slots in Java parameter order; JValue turns each managed wrapper into its
				// Java handle. The stack memory only has to outlive the two JNI calls below, which
				// finish before the constructor returns.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (attrs);
				__args [2] = new JValue (style);
				// For a C# subclass, StartCreateInstance is given the managed type so it allocates
				// an instance of the Java class registered for that subclass; Java methods
				// overridden there then dispatch back to the C# overrides through the n_
				// callbacks.
				if (GetType () != typeof (MaterialEditText)) {
					// TransferLocalRef lets the object take over the local reference returned by
					// allocation and keep its own longer-lived reference, so Handle stays valid
					// after this JNI frame ends.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Construction is split into allocate and initialize so Handle is already
					// assigned when the Java constructor runs; if that constructor calls an
					// overridden method, the callback can find this managed peer.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once per process and kept in
				// the static field; two threads racing here would both store the same ID.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				// Allocates an instance of the Java class named by class_ref itself, since no
				// subclass overrides need wiring.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the three-argument Java constructor on the allocated object; only after
				// this are the property accessors below usable on it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the two-argument constructor, filled on first exact-type construction
		/// through this overload.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/constructor[@name='MaterialEditText' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MaterialEditText (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the three-argument overload: when a Java-side object already exists,
			// this call only attaches the managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Context plus AttributeSet, the pair Android layout inflation passes to a view
			// constructor, so inflated widgets reach the Java side through this signature.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			try {
				// Two slots, context first and attrs second, matching the signature string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (attrs);
				// C# subclasses get an instance of their own registered Java class, so their
				// overrides are reachable from Java.
				if (GetType () != typeof (MaterialEditText)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The ID is looked up on class_ref only when it is still IntPtr.Zero, so the
				// lookup cost is paid once.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				// Allocate first, then initialize, for the same reason as the other overloads:
				// Handle must be set before Java constructor code can call back.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction of an exact MaterialEditText with the two arguments
				// packed above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the single-argument constructor used by code that builds the widget without
		/// layout attributes.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/constructor[@name='MaterialEditText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MaterialEditText (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the managed object is being created around an existing Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Only a Context is passed, so attribute-driven configuration is left to the Java
			// constructor's defaults and to the setters below.
			const string __id = "(Landroid/content/Context;)V";

			try {
				// A one-slot argument array; the context's Java handle is the sole constructor
				// argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// Subclass instances are allocated from the subclass's own Java class rather than
				// from class_ref.
				if (GetType () != typeof (MaterialEditText)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Lazily resolved and kept in the static field so later constructions skip the
				// lookup.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// SetHandle takes over the local reference from allocation before initialization
				// starts.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Initializes the allocated instance with the context argument.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegates for getAccentTypeface and setAccentTypeface, built lazily by the two
		/// handler methods below.
		/// </summary>
		static Delegate cb_getAccentTypeface;
		static Delegate cb_setAccentTypeface_Landroid_graphics_Typeface_;
		/// <summary>
		/// Method IDs for the forward calls, resolved on first use of the property and reused
		/// after.
		/// </summary>
		static IntPtr id_getAccentTypeface;
		static IntPtr id_setAccentTypeface_Landroid_graphics_Typeface_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it while registering native
		/// methods for a Java class generated for a C# subclass, and the delegate it returns
		/// becomes that class's getAccentTypeface body. Keeping it in a static field holds it alive
		/// for as long as Java may call it.
		/// </summary>
		static Delegate GetGetAccentTypefaceHandler ()
		{
			if (cb_getAccentTypeface == null)
				cb_getAccentTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccentTypeface);
			return cb_getAccentTypeface;
		}

		/// <summary>
		/// Entry point when Java calls getAccentTypeface on a subclass instance: it finds the
		/// managed peer, reads the possibly overridden C# property, and returns a fresh local
		/// reference that JNI hands back to the Java caller.
		/// </summary>
		static IntPtr n_GetAccentTypeface (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the wrapper
			// must not release it.
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a reference the Java caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AccentTypeface);
		}

		/// <summary>
		/// Supplies the delegate registered as the Java subclass's setAccentTypeface body.
		/// </summary>
		static Delegate GetSetAccentTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setAccentTypeface_Landroid_graphics_Typeface_ == null)
				cb_setAccentTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccentTypeface_Landroid_graphics_Typeface_);
			return cb_setAccentTypeface_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// Called from Java with the new typeface; the managed setter then runs, and in a subclass
		/// it may reach the Java base implementation through the nonvirtual branch.
		/// </summary>
		static void n_SetAccentTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accentTypeface)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The typeface argument is wrapped without ownership, since the reference is only
			// valid within the calling frame and is owned by it.
			global::Android.Graphics.Typeface accentTypeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_accentTypeface, JniHandleOwnership.DoNotTransfer);
			__this.AccentTypeface = accentTypeface;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the widget's accent typeface on the Java object; getter and setter each
		/// make one JNI call, and virtual so a C# subclass can override either side.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface AccentTypeface {
			[Register ("getAccentTypeface", "()Landroid/graphics/Typeface;", "GetGetAccentTypefaceHandler")]
			get {
				// Resolved against class_ref the first time the getter runs; later calls reuse the
				// ID.
				if (id_getAccentTypeface == IntPtr.Zero)
					id_getAccentTypeface = JNIEnv.GetMethodID (class_ref, "getAccentTypeface", "()Landroid/graphics/Typeface;");

				// If a C# subclass overrides this property and calls base, a virtual JNI call
				// would reach the Java subclass's override, which calls n_GetAccentTypeface, which
				// calls the C# override again, without end. The nonvirtual branch calls the Java
				// method of ThresholdClass directly and looks up its ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallObjectMethod  (Handle, id_getAccentTypeface), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccentTypeface", "()Landroid/graphics/Typeface;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccentTypeface", "(Landroid/graphics/Typeface;)V", "GetSetAccentTypeface_Landroid_graphics_Typeface_Handler")]
			set {
				// Setter ID is cached separately from the getter ID, since the two Java methods
				// have different signatures.
				if (id_setAccentTypeface_Landroid_graphics_Typeface_ == IntPtr.Zero)
					id_setAccentTypeface_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setAccentTypeface", "(Landroid/graphics/Typeface;)V");

				// One slot holding the typeface's Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Same split as the getter: virtual for the exact type, nonvirtual for subclasses
				// so a base call from an override does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAccentTypeface_Landroid_graphics_Typeface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAccentTypeface", "(Landroid/graphics/Typeface;)V"), __args);
			}
		}

		/// <summary>
		/// Delegates and method IDs for the AutoValidate pair, all unset until first use.
		/// </summary>
		static Delegate cb_isAutoValidate;
		static Delegate cb_setAutoValidate_Z;
		static IntPtr id_isAutoValidate;
		static IntPtr id_setAutoValidate_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the Java subclass's isAutoValidate
		/// implementation.
		/// </summary>
		static Delegate GetIsAutoValidateHandler ()
		{
			if (cb_isAutoValidate == null)
				cb_isAutoValidate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoValidate);
			return cb_isAutoValidate;
		}

		/// <summary>
		/// Java-to-C# bridge for isAutoValidate; the bool result is returned to Java as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsAutoValidate (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoValidate;
		}

		/// <summary>
		/// Supplies the setter callback delegate, creating it once.
		/// </summary>
		static Delegate GetSetAutoValidate_ZHandler ()
		{
			if (cb_setAutoValidate_Z == null)
				cb_setAutoValidate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoValidate_Z);
			return cb_setAutoValidate_Z;
		}

		/// <summary>
		/// Forwards a Java setAutoValidate call on a subclass instance to the managed setter.
		/// </summary>
		static void n_SetAutoValidate_Z (IntPtr jnienv, IntPtr native__this, bool autoValidate)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoValidate = autoValidate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='isAutoValidate' and count(parameter)=0]"
		public virtual unsafe bool AutoValidate {
			// Registered under the Java name isAutoValidate with signature ()Z, meaning no
			// arguments and a boolean result.
			[Register ("isAutoValidate", "()Z", "GetIsAutoValidateHandler")]
			get {
				// The ID is looked up by both name and signature, so a rename or type change on
				// the Java side makes this lookup fail.
				if (id_isAutoValidate == IntPtr.Zero)
					id_isAutoValidate = JNIEnv.GetMethodID (class_ref, "isAutoValidate", "()Z");

				// CallBooleanMethod for the exact type; subclasses use the nonvirtual form with a
				// freshly looked-up ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAutoValidate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoValidate", "()Z"));
			}
			[Register ("setAutoValidate", "(Z)V", "GetSetAutoValidate_ZHandler")]
			set {
				if (id_setAutoValidate_Z == IntPtr.Zero)
					id_setAutoValidate_Z = JNIEnv.GetMethodID (class_ref, "setAutoValidate", "(Z)V");

				// A single boolean JValue; (Z)V takes one boolean and returns nothing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Passes the flag to the Java object; the managed side keeps no copy of the value.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAutoValidate_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoValidate", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegates and IDs backing BottomTextSize; int getter and setter.
		/// </summary>
		static Delegate cb_getBottomTextSize;
		static Delegate cb_setBottomTextSize_I;
		static IntPtr id_getBottomTextSize;
		static IntPtr id_setBottomTextSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the getBottomTextSize callback delegate.
		/// </summary>
		static Delegate GetGetBottomTextSizeHandler ()
		{
			if (cb_getBottomTextSize == null)
				cb_getBottomTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBottomTextSize);
			return cb_getBottomTextSize;
		}

		/// <summary>
		/// Returns the managed property's value to a Java caller as a JNI int.
		/// </summary>
		static int n_GetBottomTextSize (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BottomTextSize;
		}

		/// <summary>
		/// Creates and caches the setBottomTextSize callback delegate.
		/// </summary>
		static Delegate GetSetBottomTextSize_IHandler ()
		{
			if (cb_setBottomTextSize_I == null)
				cb_setBottomTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBottomTextSize_I);
			return cb_setBottomTextSize_I;
		}

		/// <summary>
		/// Hands the size received from Java to the managed setter, where an override may intercept
		/// it.
		/// </summary>
		static void n_SetBottomTextSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BottomTextSize = size;
		}
#pragma warning restore 0169

		/// <summary>
		/// Size of the text drawn below the field, as an int on the Java object.
		/// </summary>
		public virtual unsafe int BottomTextSize {
			[Register ("getBottomTextSize", "()I", "GetGetBottomTextSizeHandler")]
			get {
				if (id_getBottomTextSize == IntPtr.Zero)
					id_getBottomTextSize = JNIEnv.GetMethodID (class_ref, "getBottomTextSize", "()I");

				// Exact type calls through the cached ID; subclasses go nonvirtual to reach the
				// Java implementation itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBottomTextSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBottomTextSize", "()I"));
			}
			// Registered with (I)V: one int argument, no result.
			[Register ("setBottomTextSize", "(I)V", "GetSetBottomTextSize_IHandler")]
			set {
				if (id_setBottomTextSize_I == IntPtr.Zero)
					id_setBottomTextSize_I = JNIEnv.GetMethodID (class_ref, "setBottomTextSize", "(I)V");

				// The int is carried unchanged in one JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// The setter result is void, so nothing comes back beyond any Java exception the
				// runtime raises on return.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBottomTextSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBottomTextSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for the float property CurrentBottomLines.
		/// </summary>
		static Delegate cb_getCurrentBottomLines;
		static Delegate cb_setCurrentBottomLines_F;
		static IntPtr id_getCurrentBottomLines;
		static IntPtr id_setCurrentBottomLines_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getCurrentBottomLines callback delegate.
		/// </summary>
		static Delegate GetGetCurrentBottomLinesHandler ()
		{
			if (cb_getCurrentBottomLines == null)
				cb_getCurrentBottomLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCurrentBottomLines);
			return cb_getCurrentBottomLines;
		}

		/// <summary>
		/// Returns the managed float to Java; the signature ()F marks a float result.
		/// </summary>
		static float n_GetCurrentBottomLines (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentBottomLines;
		}

		static Delegate GetSetCurrentBottomLines_FHandler ()
		{
			if (cb_setCurrentBottomLines_F == null)
				cb_setCurrentBottomLines_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCurrentBottomLines_F);
			return cb_setCurrentBottomLines_F;
		}

		/// <summary>
		/// Receives a float from Java and stores it through the managed setter.
		/// </summary>
		static void n_SetCurrentBottomLines_F (IntPtr jnienv, IntPtr native__this, float currentBottomLines)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentBottomLines = currentBottomLines;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float count of bottom lines kept on the Java object; a float rather than an int, so
		/// fractional values pass through unchanged.
		/// </summary>
		public virtual unsafe float CurrentBottomLines {
			[Register ("getCurrentBottomLines", "()F", "GetGetCurrentBottomLinesHandler")]
			get {
				if (id_getCurrentBottomLines == IntPtr.Zero)
					id_getCurrentBottomLines = JNIEnv.GetMethodID (class_ref, "getCurrentBottomLines", "()F");

				// CallFloatMethod returns a JNI float directly; no object reference is involved,
				// so there is nothing to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getCurrentBottomLines);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentBottomLines", "()F"));
			}
			// (F)V: the setter takes a single float.
			[Register ("setCurrentBottomLines", "(F)V", "GetSetCurrentBottomLines_FHandler")]
			set {
				if (id_setCurrentBottomLines_F == IntPtr.Zero)
					id_setCurrentBottomLines_F = JNIEnv.GetMethodID (class_ref, "setCurrentBottomLines", "(F)V");

				// JValue holds the float bits for JNI.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Virtual call for the exact type, nonvirtual otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentBottomLines_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentBottomLines", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for ErrorColor.
		/// </summary>
		static Delegate cb_getErrorColor;
		static Delegate cb_setErrorColor_I;
		static IntPtr id_getErrorColor;
		static IntPtr id_setErrorColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getErrorColor callback for subclass registration.
		/// </summary>
		static Delegate GetGetErrorColorHandler ()
		{
			if (cb_getErrorColor == null)
				cb_getErrorColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorColor);
			return cb_getErrorColor;
		}

		/// <summary>
		/// Returns the managed error colour to Java.
		/// </summary>
		static int n_GetErrorColor (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorColor;
		}

		static Delegate GetSetErrorColor_IHandler ()
		{
			if (cb_setErrorColor_I == null)
				cb_setErrorColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetErrorColor_I);
			return cb_setErrorColor_I;
		}

		/// <summary>
		/// Receives an int colour from Java and applies it through the managed setter.
		/// </summary>
		static void n_SetErrorColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ErrorColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Colour used for error display, stored on the Java object as an int.
		/// </summary>
		public virtual unsafe int ErrorColor {
			[Register ("getErrorColor", "()I", "GetGetErrorColorHandler")]
			get {
				if (id_getErrorColor == IntPtr.Zero)
					id_getErrorColor = JNIEnv.GetMethodID (class_ref, "getErrorColor", "()I");

				// One JNI call per read; reading twice costs two calls.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getErrorColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorColor", "()I"));
			}
			// Registered as setErrorColor with (I)V.
			[Register ("setErrorColor", "(I)V", "GetSetErrorColor_IHandler")]
			set {
				if (id_setErrorColor_I == IntPtr.Zero)
					id_setErrorColor_I = JNIEnv.GetMethodID (class_ref, "setErrorColor", "(I)V");

				// The colour int goes into the only argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Subclasses bypass their own Java override by calling ThresholdClass's method
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setErrorColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for FloatingLabelAlwaysShown.
		/// </summary>
		static Delegate cb_isFloatingLabelAlwaysShown;
		static Delegate cb_setFloatingLabelAlwaysShown_Z;
		static IntPtr id_isFloatingLabelAlwaysShown;
		static IntPtr id_setFloatingLabelAlwaysShown_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the callback used for isFloatingLabelAlwaysShown.
		/// </summary>
		static Delegate GetIsFloatingLabelAlwaysShownHandler ()
		{
			if (cb_isFloatingLabelAlwaysShown == null)
				cb_isFloatingLabelAlwaysShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFloatingLabelAlwaysShown);
			return cb_isFloatingLabelAlwaysShown;
		}

		/// <summary>
		/// Java-side reads of isFloatingLabelAlwaysShown end here and return the managed value.
		/// </summary>
		static bool n_IsFloatingLabelAlwaysShown (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelAlwaysShown;
		}

		static Delegate GetSetFloatingLabelAlwaysShown_ZHandler ()
		{
			if (cb_setFloatingLabelAlwaysShown_Z == null)
				cb_setFloatingLabelAlwaysShown_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFloatingLabelAlwaysShown_Z);
			return cb_setFloatingLabelAlwaysShown_Z;
		}

		/// <summary>
		/// Java-side writes of the flag end here and run the managed setter.
		/// </summary>
		static void n_SetFloatingLabelAlwaysShown_Z (IntPtr jnienv, IntPtr native__this, bool floatingLabelAlwaysShown)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelAlwaysShown = floatingLabelAlwaysShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object, read with isFloatingLabelAlwaysShown and written with
		/// setFloatingLabelAlwaysShown.
		/// </summary>
		public virtual unsafe bool FloatingLabelAlwaysShown {
			[Register ("isFloatingLabelAlwaysShown", "()Z", "GetIsFloatingLabelAlwaysShownHandler")]
			get {
				if (id_isFloatingLabelAlwaysShown == IntPtr.Zero)
					id_isFloatingLabelAlwaysShown = JNIEnv.GetMethodID (class_ref, "isFloatingLabelAlwaysShown", "()Z");

				// Exact type uses the cached ID; subclasses resolve the ID against ThresholdClass
				// on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFloatingLabelAlwaysShown);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFloatingLabelAlwaysShown", "()Z"));
			}
			// (Z)V: one boolean argument.
			[Register ("setFloatingLabelAlwaysShown", "(Z)V", "GetSetFloatingLabelAlwaysShown_ZHandler")]
			set {
				if (id_setFloatingLabelAlwaysShown_Z == IntPtr.Zero)
					id_setFloatingLabelAlwaysShown_Z = JNIEnv.GetMethodID (class_ref, "setFloatingLabelAlwaysShown", "(Z)V");

				// The flag goes into a single boolean slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Sends the flag to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabelAlwaysShown_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelAlwaysShown", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for FloatingLabelAnimating.
		/// </summary>
		static Delegate cb_isFloatingLabelAnimating;
		static Delegate cb_setFloatingLabelAnimating_Z;
		static IntPtr id_isFloatingLabelAnimating;
		static IntPtr id_setFloatingLabelAnimating_Z;
#pragma warning disable 0169
		static Delegate GetIsFloatingLabelAnimatingHandler ()
		{
			if (cb_isFloatingLabelAnimating == null)
				cb_isFloatingLabelAnimating = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFloatingLabelAnimating);
			return cb_isFloatingLabelAnimating;
		}

		/// <summary>
		/// Returns the managed animating flag to a Java caller.
		/// </summary>
		static bool n_IsFloatingLabelAnimating (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelAnimating;
		}

		static Delegate GetSetFloatingLabelAnimating_ZHandler ()
		{
			if (cb_setFloatingLabelAnimating_Z == null)
				cb_setFloatingLabelAnimating_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFloatingLabelAnimating_Z);
			return cb_setFloatingLabelAnimating_Z;
		}

		/// <summary>
		/// Applies an animating flag sent from Java through the managed setter.
		/// </summary>
		static void n_SetFloatingLabelAnimating_Z (IntPtr jnienv, IntPtr native__this, bool animating)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelAnimating = animating;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean on the Java object, exposed for reading and writing from C#.
		/// </summary>
		public virtual unsafe bool FloatingLabelAnimating {
			[Register ("isFloatingLabelAnimating", "()Z", "GetIsFloatingLabelAnimatingHandler")]
			get {
				if (id_isFloatingLabelAnimating == IntPtr.Zero)
					id_isFloatingLabelAnimating = JNIEnv.GetMethodID (class_ref, "isFloatingLabelAnimating", "()Z");

				// Virtual for the exact type, nonvirtual for subclasses, so an override that calls
				// base reads the Java field's value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFloatingLabelAnimating);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFloatingLabelAnimating", "()Z"));
			}
			// The setter is registered as setFloatingLabelAnimating with signature (Z)V.
			[Register ("setFloatingLabelAnimating", "(Z)V", "GetSetFloatingLabelAnimating_ZHandler")]
			set {
				if (id_setFloatingLabelAnimating_Z == IntPtr.Zero)
					id_setFloatingLabelAnimating_Z = JNIEnv.GetMethodID (class_ref, "setFloatingLabelAnimating", "(Z)V");

				// One boolean slot for the new state.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Each write is a separate JNI call; nothing is batched or cached on the C# side.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabelAnimating_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelAnimating", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for FloatingLabelFraction.
		/// </summary>
		static Delegate cb_getFloatingLabelFraction;
		static Delegate cb_setFloatingLabelFraction_F;
		static IntPtr id_getFloatingLabelFraction;
		static IntPtr id_setFloatingLabelFraction_F;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelFractionHandler ()
		{
			if (cb_getFloatingLabelFraction == null)
				cb_getFloatingLabelFraction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFloatingLabelFraction);
			return cb_getFloatingLabelFraction;
		}

		/// <summary>
		/// Returns the managed float fraction to Java.
		/// </summary>
		static float n_GetFloatingLabelFraction (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelFraction;
		}

		static Delegate GetSetFloatingLabelFraction_FHandler ()
		{
			if (cb_setFloatingLabelFraction_F == null)
				cb_setFloatingLabelFraction_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFloatingLabelFraction_F);
			return cb_setFloatingLabelFraction_F;
		}

		/// <summary>
		/// Receives a float fraction from Java and passes it to the managed setter.
		/// </summary>
		static void n_SetFloatingLabelFraction_F (IntPtr jnienv, IntPtr native__this, float floatingLabelFraction)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelFraction = floatingLabelFraction;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float held on the Java object; this code does not clamp or check its range.
		/// </summary>
		public virtual unsafe float FloatingLabelFraction {
			[Register ("getFloatingLabelFraction", "()F", "GetGetFloatingLabelFractionHandler")]
			get {
				if (id_getFloatingLabelFraction == IntPtr.Zero)
					id_getFloatingLabelFraction = JNIEnv.GetMethodID (class_ref, "getFloatingLabelFraction", "()F");

				// CallFloatMethod for the exact type; the nonvirtual form for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getFloatingLabelFraction);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelFraction", "()F"));
			}
			// (F)V setter registration.
			[Register ("setFloatingLabelFraction", "(F)V", "GetSetFloatingLabelFraction_FHandler")]
			set {
				if (id_setFloatingLabelFraction_F == IntPtr.Zero)
					id_setFloatingLabelFraction_F = JNIEnv.GetMethodID (class_ref, "setFloatingLabelFraction", "(F)V");

				// The float is passed as-is; any range rule is the Java side's.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Sends the fraction across JNI in one call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabelFraction_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelFraction", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for FloatingLabelPadding.
		/// </summary>
		static Delegate cb_getFloatingLabelPadding;
		static Delegate cb_setFloatingLabelPadding_I;
		static IntPtr id_getFloatingLabelPadding;
		static IntPtr id_setFloatingLabelPadding_I;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelPaddingHandler ()
		{
			if (cb_getFloatingLabelPadding == null)
				cb_getFloatingLabelPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFloatingLabelPadding);
			return cb_getFloatingLabelPadding;
		}

		/// <summary>
		/// Returns the managed padding int to Java.
		/// </summary>
		static int n_GetFloatingLabelPadding (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelPadding;
		}

		static Delegate GetSetFloatingLabelPadding_IHandler ()
		{
			if (cb_setFloatingLabelPadding_I == null)
				cb_setFloatingLabelPadding_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFloatingLabelPadding_I);
			return cb_setFloatingLabelPadding_I;
		}

		/// <summary>
		/// Passes the padding value from Java to the managed setter.
		/// </summary>
		static void n_SetFloatingLabelPadding_I (IntPtr jnienv, IntPtr native__this, int padding)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelPadding = padding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int padding for the floating label, stored on the Java object.
		/// </summary>
		public virtual unsafe int FloatingLabelPadding {
			[Register ("getFloatingLabelPadding", "()I", "GetGetFloatingLabelPaddingHandler")]
			get {
				if (id_getFloatingLabelPadding == IntPtr.Zero)
					id_getFloatingLabelPadding = JNIEnv.GetMethodID (class_ref, "getFloatingLabelPadding", "()I");

				// One JNI round trip per read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFloatingLabelPadding);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelPadding", "()I"));
			}
			// (I)V setter registration.
			[Register ("setFloatingLabelPadding", "(I)V", "GetSetFloatingLabelPadding_IHandler")]
			set {
				if (id_setFloatingLabelPadding_I == IntPtr.Zero)
					id_setFloatingLabelPadding_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabelPadding", "(I)V");

				// The padding int fills the single argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Virtual or nonvirtual call, chosen the same way as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabelPadding_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelPadding", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for the floating label text pair; the Java methods take and return
		/// java.lang.CharSequence.
		/// </summary>
		static Delegate cb_getFloatingLabelText;
		static Delegate cb_setFloatingLabelText_Ljava_lang_CharSequence_;
		static IntPtr id_getFloatingLabelText;
		static IntPtr id_setFloatingLabelText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the getFloatingLabelText callback delegate.
		/// </summary>
		static Delegate GetGetFloatingLabelTextHandler ()
		{
			if (cb_getFloatingLabelText == null)
				cb_getFloatingLabelText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFloatingLabelText);
			return cb_getFloatingLabelText;
		}

		/// <summary>
		/// Returns the managed label text to Java as a CharSequence reference.
		/// </summary>
		static IntPtr n_GetFloatingLabelText (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CharSequence.ToLocalJniHandle produces the local reference that becomes the Java
			// return value.
			return CharSequence.ToLocalJniHandle (__this.FloatingLabelTextFormatted);
		}

		/// <summary>
		/// Creates and caches the setFloatingLabelText callback delegate.
		/// </summary>
		static Delegate GetSetFloatingLabelText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setFloatingLabelText_Ljava_lang_CharSequence_ == null)
				cb_setFloatingLabelText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFloatingLabelText_Ljava_lang_CharSequence_);
			return cb_setFloatingLabelText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps the incoming Java CharSequence and stores it through the managed setter.
		/// </summary>
		static void n_SetFloatingLabelText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_floatingLabelText)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer, because the reference belongs to the Java caller.
			global::Java.Lang.ICharSequence floatingLabelText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_floatingLabelText, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelTextFormatted = floatingLabelText;
		}
#pragma warning restore 0169

		/// <summary>
		/// CharSequence form of the label text; the string property below is a convenience layer
		/// over it.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence FloatingLabelTextFormatted {
			[Register ("getFloatingLabelText", "()Ljava/lang/CharSequence;", "GetGetFloatingLabelTextHandler")]
			get {
				if (id_getFloatingLabelText == IntPtr.Zero)
					id_getFloatingLabelText = JNIEnv.GetMethodID (class_ref, "getFloatingLabelText", "()Ljava/lang/CharSequence;");

				// TransferLocalRef lets the returned wrapper take over the local reference Java
				// handed back.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getFloatingLabelText), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelText", "()Ljava/lang/CharSequence;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registered with signature (Ljava/lang/CharSequence;)V.
			[Register ("setFloatingLabelText", "(Ljava/lang/CharSequence;)V", "GetSetFloatingLabelText_Ljava_lang_CharSequence_Handler")]
			set {
				if (id_setFloatingLabelText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setFloatingLabelText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setFloatingLabelText", "(Ljava/lang/CharSequence;)V");

				// Converts the managed CharSequence to a local JNI reference that must be released
				// after the call.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				// try/finally so the local reference is deleted even if the Java call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabelText_Ljava_lang_CharSequence_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelText", "(Ljava/lang/CharSequence;)V"), __args);
				} finally {
					// Releasing per call keeps repeated writes, for example in a loop, from
					// filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Plain string view of FloatingLabelTextFormatted.
		/// </summary>
		public string FloatingLabelText {
			get {
				// Reads FloatingLabelTextFormatted twice, once for the null test and once for
				// ToString, so one string read costs two JNI calls; a null Java value yields null.
				return FloatingLabelTextFormatted == null ? null : FloatingLabelTextFormatted.ToString ();
			}
			// For example, setting "Email" creates a Java string, passes it through
			// FloatingLabelTextFormatted, then disposes the temporary wrapper; setting null skips
			// the wrapper and passes null.
			set {
				// A Java.Lang.String is needed because the formatted setter accepts only
				// ICharSequence.
				global::Java.Lang.String jls_value = value == null ? null : new global::Java.Lang.String (value);
				// The Java call completes inside this assignment, so the temporary wrapper is no
				// longer needed afterwards.
				FloatingLabelTextFormatted = jls_value;
				// Disposing releases the temporary Java string at once instead of waiting for
				// garbage collection.
				if (jls_value != null)
					jls_value.Dispose ();
			}
		}

		/// <summary>
		/// Backing fields for FloatingLabelTextColor.
		/// </summary>
		static Delegate cb_getFloatingLabelTextColor;
		static Delegate cb_setFloatingLabelTextColor_I;
		static IntPtr id_getFloatingLabelTextColor;
		static IntPtr id_setFloatingLabelTextColor_I;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelTextColorHandler ()
		{
			if (cb_getFloatingLabelTextColor == null)
				cb_getFloatingLabelTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFloatingLabelTextColor);
			return cb_getFloatingLabelTextColor;
		}

		/// <summary>
		/// Returns the managed label colour to Java.
		/// </summary>
		static int n_GetFloatingLabelTextColor (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelTextColor;
		}

		static Delegate GetSetFloatingLabelTextColor_IHandler ()
		{
			if (cb_setFloatingLabelTextColor_I == null)
				cb_setFloatingLabelTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFloatingLabelTextColor_I);
			return cb_setFloatingLabelTextColor_I;
		}

		/// <summary>
		/// Applies a label colour received from Java through the managed setter.
		/// </summary>
		static void n_SetFloatingLabelTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelTextColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int colour of the floating label text on the Java object.
		/// </summary>
		public virtual unsafe int FloatingLabelTextColor {
			[Register ("getFloatingLabelTextColor", "()I", "GetGetFloatingLabelTextColorHandler")]
			get {
				if (id_getFloatingLabelTextColor == IntPtr.Zero)
					id_getFloatingLabelTextColor = JNIEnv.GetMethodID (class_ref, "getFloatingLabelTextColor", "()I");

				// Exact-type reads call through the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFloatingLabelTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelTextColor", "()I"));
			}
			// (I)V setter registration.
			[Register ("setFloatingLabelTextColor", "(I)V", "GetSetFloatingLabelTextColor_IHandler")]
			set {
				if (id_setFloatingLabelTextColor_I == IntPtr.Zero)
					id_setFloatingLabelTextColor_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabelTextColor", "(I)V");

				// The colour int occupies one slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the colour to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabelTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelTextColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for FloatingLabelTextSize.
		/// </summary>
		static Delegate cb_getFloatingLabelTextSize;
		static Delegate cb_setFloatingLabelTextSize_I;
		static IntPtr id_getFloatingLabelTextSize;
		static IntPtr id_setFloatingLabelTextSize_I;
#pragma warning disable 0169
		static Delegate GetGetFloatingLabelTextSizeHandler ()
		{
			if (cb_getFloatingLabelTextSize == null)
				cb_getFloatingLabelTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFloatingLabelTextSize);
			return cb_getFloatingLabelTextSize;
		}

		/// <summary>
		/// Returns the managed label size to Java.
		/// </summary>
		static int n_GetFloatingLabelTextSize (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FloatingLabelTextSize;
		}

		static Delegate GetSetFloatingLabelTextSize_IHandler ()
		{
			if (cb_setFloatingLabelTextSize_I == null)
				cb_setFloatingLabelTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFloatingLabelTextSize_I);
			return cb_setFloatingLabelTextSize_I;
		}

		/// <summary>
		/// Passes a size from Java to the managed setter.
		/// </summary>
		static void n_SetFloatingLabelTextSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FloatingLabelTextSize = size;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int size of the floating label text as stored by the Java object.
		/// </summary>
		public virtual unsafe int FloatingLabelTextSize {
			[Register ("getFloatingLabelTextSize", "()I", "GetGetFloatingLabelTextSizeHandler")]
			get {
				if (id_getFloatingLabelTextSize == IntPtr.Zero)
					id_getFloatingLabelTextSize = JNIEnv.GetMethodID (class_ref, "getFloatingLabelTextSize", "()I");

				// One JNI call per read; subclasses use the nonvirtual form.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFloatingLabelTextSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFloatingLabelTextSize", "()I"));
			}
			// (I)V setter registration.
			[Register ("setFloatingLabelTextSize", "(I)V", "GetSetFloatingLabelTextSize_IHandler")]
			set {
				if (id_setFloatingLabelTextSize_I == IntPtr.Zero)
					id_setFloatingLabelTextSize_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabelTextSize", "(I)V");

				// The size goes into the single int slot unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Sends the size to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabelTextSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabelTextSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for FocusFraction.
		/// </summary>
		static Delegate cb_getFocusFraction;
		static Delegate cb_setFocusFraction_F;
		static IntPtr id_getFocusFraction;
		static IntPtr id_setFocusFraction_F;
#pragma warning disable 0169
		static Delegate GetGetFocusFractionHandler ()
		{
			if (cb_getFocusFraction == null)
				cb_getFocusFraction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFocusFraction);
			return cb_getFocusFraction;
		}

		/// <summary>
		/// Returns the managed float to Java.
		/// </summary>
		static float n_GetFocusFraction (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FocusFraction;
		}

		static Delegate GetSetFocusFraction_FHandler ()
		{
			if (cb_setFocusFraction_F == null)
				cb_setFocusFraction_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFocusFraction_F);
			return cb_setFocusFraction_F;
		}

		/// <summary>
		/// Passes a float from Java to the managed setter.
		/// </summary>
		static void n_SetFocusFraction_F (IntPtr jnienv, IntPtr native__this, float focusFraction)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FocusFraction = focusFraction;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float on the Java object, readable and writable; no range check here.
		/// </summary>
		public virtual unsafe float FocusFraction {
			[Register ("getFocusFraction", "()F", "GetGetFocusFractionHandler")]
			get {
				if (id_getFocusFraction == IntPtr.Zero)
					id_getFocusFraction = JNIEnv.GetMethodID (class_ref, "getFocusFraction", "()F");

				// CallFloatMethod for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getFocusFraction);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusFraction", "()F"));
			}
			// (F)V setter registration.
			[Register ("setFocusFraction", "(F)V", "GetSetFocusFraction_FHandler")]
			set {
				if (id_setFocusFraction_F == IntPtr.Zero)
					id_setFocusFraction_F = JNIEnv.GetMethodID (class_ref, "setFocusFraction", "(F)V");

				// The float fills one JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the value to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFocusFraction_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusFraction", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Only a getter callback and ID exist here, because the Java side binds no setter for this
		/// value.
		/// </summary>
		static Delegate cb_hasValidators;
		static IntPtr id_hasValidators;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the hasValidators callback for subclass registration.
		/// </summary>
		static Delegate GetHasValidatorsHandler ()
		{
			if (cb_hasValidators == null)
				cb_hasValidators = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasValidators);
			return cb_hasValidators;
		}

		/// <summary>
		/// Returns the managed result to Java as a boolean.
		/// </summary>
		static bool n_HasValidators (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasValidators;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: answers from the Java object on each read, so its value can change as
		/// validators are added or cleared.
		/// </summary>
		public virtual bool HasValidators {
			[Register ("hasValidators", "()Z", "GetHasValidatorsHandler")]
			get {
				if (id_hasValidators == IntPtr.Zero)
					id_hasValidators = JNIEnv.GetMethodID (class_ref, "hasValidators", "()Z");

				// Virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasValidators);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasValidators", "()Z"));
			}
		}

		/// <summary>
		/// Getter-only fields; the helper text is written through the SetHelperText methods instead
		/// of a setter.
		/// </summary>
		static Delegate cb_getHelperText;
		static IntPtr id_getHelperText;
#pragma warning disable 0169
		static Delegate GetGetHelperTextHandler ()
		{
			if (cb_getHelperText == null)
				cb_getHelperText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelperText);
			return cb_getHelperText;
		}

		/// <summary>
		/// Converts the managed string into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetHelperText (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString returns a local reference that becomes the JNI return value.
			return JNIEnv.NewString (__this.HelperText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Helper text read from the Java object as a managed string; its Java type is String,
		/// unlike the CharSequence the setter takes.
		/// </summary>
		public virtual string HelperText {
			[Register ("getHelperText", "()Ljava/lang/String;", "GetGetHelperTextHandler")]
			get {
				if (id_getHelperText == IntPtr.Zero)
					id_getHelperText = JNIEnv.GetMethodID (class_ref, "getHelperText", "()Ljava/lang/String;");

				// JNIEnv.GetString converts the returned Java string and releases the local
				// reference because of TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHelperText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHelperText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Backing fields for HelperTextAlwaysShown.
		/// </summary>
		static Delegate cb_isHelperTextAlwaysShown;
		static Delegate cb_setHelperTextAlwaysShown_Z;
		static IntPtr id_isHelperTextAlwaysShown;
		static IntPtr id_setHelperTextAlwaysShown_Z;
#pragma warning disable 0169
		static Delegate GetIsHelperTextAlwaysShownHandler ()
		{
			if (cb_isHelperTextAlwaysShown == null)
				cb_isHelperTextAlwaysShown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHelperTextAlwaysShown);
			return cb_isHelperTextAlwaysShown;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsHelperTextAlwaysShown (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HelperTextAlwaysShown;
		}

		static Delegate GetSetHelperTextAlwaysShown_ZHandler ()
		{
			if (cb_setHelperTextAlwaysShown_Z == null)
				cb_setHelperTextAlwaysShown_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHelperTextAlwaysShown_Z);
			return cb_setHelperTextAlwaysShown_Z;
		}

		/// <summary>
		/// Applies a flag received from Java through the managed setter.
		/// </summary>
		static void n_SetHelperTextAlwaysShown_Z (IntPtr jnienv, IntPtr native__this, bool helperTextAlwaysShown)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HelperTextAlwaysShown = helperTextAlwaysShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean on the Java object, read with isHelperTextAlwaysShown.
		/// </summary>
		public virtual unsafe bool HelperTextAlwaysShown {
			[Register ("isHelperTextAlwaysShown", "()Z", "GetIsHelperTextAlwaysShownHandler")]
			get {
				if (id_isHelperTextAlwaysShown == IntPtr.Zero)
					id_isHelperTextAlwaysShown = JNIEnv.GetMethodID (class_ref, "isHelperTextAlwaysShown", "()Z");

				// Exact type uses the cached ID; subclasses look the method up on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isHelperTextAlwaysShown);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHelperTextAlwaysShown", "()Z"));
			}
			// (Z)V setter registration.
			[Register ("setHelperTextAlwaysShown", "(Z)V", "GetSetHelperTextAlwaysShown_ZHandler")]
			set {
				if (id_setHelperTextAlwaysShown_Z == IntPtr.Zero)
					id_setHelperTextAlwaysShown_Z = JNIEnv.GetMethodID (class_ref, "setHelperTextAlwaysShown", "(Z)V");

				// One boolean slot for the flag.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the flag to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHelperTextAlwaysShown_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHelperTextAlwaysShown", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for HelperTextColor.
		/// </summary>
		static Delegate cb_getHelperTextColor;
		static Delegate cb_setHelperTextColor_I;
		static IntPtr id_getHelperTextColor;
		static IntPtr id_setHelperTextColor_I;
#pragma warning disable 0169
		static Delegate GetGetHelperTextColorHandler ()
		{
			if (cb_getHelperTextColor == null)
				cb_getHelperTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHelperTextColor);
			return cb_getHelperTextColor;
		}

		/// <summary>
		/// Returns the managed helper colour to Java.
		/// </summary>
		static int n_GetHelperTextColor (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HelperTextColor;
		}

		static Delegate GetSetHelperTextColor_IHandler ()
		{
			if (cb_setHelperTextColor_I == null)
				cb_setHelperTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHelperTextColor_I);
			return cb_setHelperTextColor_I;
		}

		/// <summary>
		/// Applies a helper colour received from Java.
		/// </summary>
		static void n_SetHelperTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HelperTextColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int colour of the helper text on the Java object.
		/// </summary>
		public virtual unsafe int HelperTextColor {
			[Register ("getHelperTextColor", "()I", "GetGetHelperTextColorHandler")]
			get {
				if (id_getHelperTextColor == IntPtr.Zero)
					id_getHelperTextColor = JNIEnv.GetMethodID (class_ref, "getHelperTextColor", "()I");

				// One JNI call per read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHelperTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHelperTextColor", "()I"));
			}
			// (I)V setter registration.
			[Register ("setHelperTextColor", "(I)V", "GetSetHelperTextColor_IHandler")]
			set {
				if (id_setHelperTextColor_I == IntPtr.Zero)
					id_setHelperTextColor_I = JNIEnv.GetMethodID (class_ref, "setHelperTextColor", "(I)V");

				// The colour int fills the single slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Virtual for exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHelperTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHelperTextColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for HideUnderline.
		/// </summary>
		static Delegate cb_isHideUnderline;
		static Delegate cb_setHideUnderline_Z;
		static IntPtr id_isHideUnderline;
		static IntPtr id_setHideUnderline_Z;
#pragma warning disable 0169
		static Delegate GetIsHideUnderlineHandler ()
		{
			if (cb_isHideUnderline == null)
				cb_isHideUnderline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHideUnderline);
			return cb_isHideUnderline;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsHideUnderline (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HideUnderline;
		}

		static Delegate GetSetHideUnderline_ZHandler ()
		{
			if (cb_setHideUnderline_Z == null)
				cb_setHideUnderline_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHideUnderline_Z);
			return cb_setHideUnderline_Z;
		}

		/// <summary>
		/// Applies a flag received from Java through the managed setter.
		/// </summary>
		static void n_SetHideUnderline_Z (IntPtr jnienv, IntPtr native__this, bool hideUnderline)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideUnderline = hideUnderline;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean read with isHideUnderline and written with setHideUnderline on the Java object.
		/// </summary>
		public virtual unsafe bool HideUnderline {
			[Register ("isHideUnderline", "()Z", "GetIsHideUnderlineHandler")]
			get {
				if (id_isHideUnderline == IntPtr.Zero)
					id_isHideUnderline = JNIEnv.GetMethodID (class_ref, "isHideUnderline", "()Z");

				// Virtual or nonvirtual dispatch, chosen by comparing GetType() with
				// ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isHideUnderline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHideUnderline", "()Z"));
			}
			// (Z)V setter registration.
			[Register ("setHideUnderline", "(Z)V", "GetSetHideUnderline_ZHandler")]
			set {
				if (id_setHideUnderline_Z == IntPtr.Zero)
					id_setHideUnderline_Z = JNIEnv.GetMethodID (class_ref, "setHideUnderline", "(Z)V");

				// One boolean slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the flag to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHideUnderline_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHideUnderline", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter-only fields; the bottom inner padding cannot be set from here.
		/// </summary>
		static Delegate cb_getInnerPaddingBottom;
		static IntPtr id_getInnerPaddingBottom;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingBottomHandler ()
		{
			if (cb_getInnerPaddingBottom == null)
				cb_getInnerPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInnerPaddingBottom);
			return cb_getInnerPaddingBottom;
		}

		/// <summary>
		/// Returns the managed value to Java.
		/// </summary>
		static int n_GetInnerPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingBottom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int taken from the Java object on each access; SetPaddings is the shown way to
		/// supply padding values.
		/// </summary>
		public virtual int InnerPaddingBottom {
			[Register ("getInnerPaddingBottom", "()I", "GetGetInnerPaddingBottomHandler")]
			get {
				if (id_getInnerPaddingBottom == IntPtr.Zero)
					id_getInnerPaddingBottom = JNIEnv.GetMethodID (class_ref, "getInnerPaddingBottom", "()I");

				// One JNI call per read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getInnerPaddingBottom);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingBottom", "()I"));
			}
		}

		/// <summary>
		/// Getter-only fields for the left inner padding.
		/// </summary>
		static Delegate cb_getInnerPaddingLeft;
		static IntPtr id_getInnerPaddingLeft;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingLeftHandler ()
		{
			if (cb_getInnerPaddingLeft == null)
				cb_getInnerPaddingLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInnerPaddingLeft);
			return cb_getInnerPaddingLeft;
		}

		/// <summary>
		/// Returns the managed left padding to Java.
		/// </summary>
		static int n_GetInnerPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingLeft;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int read from the Java object on each access.
		/// </summary>
		public virtual int InnerPaddingLeft {
			[Register ("getInnerPaddingLeft", "()I", "GetGetInnerPaddingLeftHandler")]
			get {
				if (id_getInnerPaddingLeft == IntPtr.Zero)
					id_getInnerPaddingLeft = JNIEnv.GetMethodID (class_ref, "getInnerPaddingLeft", "()I");

				// Exact type uses the cached ID; subclasses use ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getInnerPaddingLeft);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingLeft", "()I"));
			}
		}

		/// <summary>
		/// Getter-only fields for the right inner padding.
		/// </summary>
		static Delegate cb_getInnerPaddingRight;
		static IntPtr id_getInnerPaddingRight;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingRightHandler ()
		{
			if (cb_getInnerPaddingRight == null)
				cb_getInnerPaddingRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInnerPaddingRight);
			return cb_getInnerPaddingRight;
		}

		/// <summary>
		/// Returns the managed right padding to Java.
		/// </summary>
		static int n_GetInnerPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingRight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int read from the Java object on each access.
		/// </summary>
		public virtual int InnerPaddingRight {
			[Register ("getInnerPaddingRight", "()I", "GetGetInnerPaddingRightHandler")]
			get {
				if (id_getInnerPaddingRight == IntPtr.Zero)
					id_getInnerPaddingRight = JNIEnv.GetMethodID (class_ref, "getInnerPaddingRight", "()I");

				// Virtual or nonvirtual call, chosen the same way as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getInnerPaddingRight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingRight", "()I"));
			}
		}

		/// <summary>
		/// Getter-only fields for the top inner padding.
		/// </summary>
		static Delegate cb_getInnerPaddingTop;
		static IntPtr id_getInnerPaddingTop;
#pragma warning disable 0169
		static Delegate GetGetInnerPaddingTopHandler ()
		{
			if (cb_getInnerPaddingTop == null)
				cb_getInnerPaddingTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInnerPaddingTop);
			return cb_getInnerPaddingTop;
		}

		/// <summary>
		/// Returns the managed top padding to Java.
		/// </summary>
		static int n_GetInnerPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerPaddingTop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int read from the Java object on each access.
		/// </summary>
		public virtual int InnerPaddingTop {
			[Register ("getInnerPaddingTop", "()I", "GetGetInnerPaddingTopHandler")]
			get {
				if (id_getInnerPaddingTop == IntPtr.Zero)
					id_getInnerPaddingTop = JNIEnv.GetMethodID (class_ref, "getInnerPaddingTop", "()I");

				// One JNI call per read; nothing is cached on the C# side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getInnerPaddingTop);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerPaddingTop", "()I"));
			}
		}

		/// <summary>
		/// Getter-only fields for IsCharactersCountValid.
		/// </summary>
		static Delegate cb_isCharactersCountValid;
		static IntPtr id_isCharactersCountValid;
#pragma warning disable 0169
		static Delegate GetIsCharactersCountValidHandler ()
		{
			if (cb_isCharactersCountValid == null)
				cb_isCharactersCountValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCharactersCountValid);
			return cb_isCharactersCountValid;
		}

		/// <summary>
		/// Returns the managed result to Java as a boolean.
		/// </summary>
		static bool n_IsCharactersCountValid (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCharactersCountValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; the answer is computed by the Java object at the moment of the call, so it
		/// can change as the text changes.
		/// </summary>
		public virtual bool IsCharactersCountValid {
			[Register ("isCharactersCountValid", "()Z", "GetIsCharactersCountValidHandler")]
			get {
				if (id_isCharactersCountValid == IntPtr.Zero)
					id_isCharactersCountValid = JNIEnv.GetMethodID (class_ref, "isCharactersCountValid", "()Z");

				// Virtual for exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCharactersCountValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCharactersCountValid", "()Z"));
			}
		}

		/// <summary>
		/// Backing fields for MaxCharacters.
		/// </summary>
		static Delegate cb_getMaxCharacters;
		static Delegate cb_setMaxCharacters_I;
		static IntPtr id_getMaxCharacters;
		static IntPtr id_setMaxCharacters_I;
#pragma warning disable 0169
		static Delegate GetGetMaxCharactersHandler ()
		{
			if (cb_getMaxCharacters == null)
				cb_getMaxCharacters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxCharacters);
			return cb_getMaxCharacters;
		}

		/// <summary>
		/// Returns the managed maximum to Java.
		/// </summary>
		static int n_GetMaxCharacters (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxCharacters;
		}

		static Delegate GetSetMaxCharacters_IHandler ()
		{
			if (cb_setMaxCharacters_I == null)
				cb_setMaxCharacters_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxCharacters_I);
			return cb_setMaxCharacters_I;
		}

		/// <summary>
		/// Passes a maximum from Java to the managed setter.
		/// </summary>
		static void n_SetMaxCharacters_I (IntPtr jnienv, IntPtr native__this, int max)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxCharacters = max;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int maximum character count held by the Java object; no bounds check is done here.
		/// </summary>
		public virtual unsafe int MaxCharacters {
			[Register ("getMaxCharacters", "()I", "GetGetMaxCharactersHandler")]
			get {
				if (id_getMaxCharacters == IntPtr.Zero)
					id_getMaxCharacters = JNIEnv.GetMethodID (class_ref, "getMaxCharacters", "()I");

				// One JNI call per read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxCharacters);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxCharacters", "()I"));
			}
			// (I)V setter registration.
			[Register ("setMaxCharacters", "(I)V", "GetSetMaxCharacters_IHandler")]
			set {
				if (id_setMaxCharacters_I == IntPtr.Zero)
					id_setMaxCharacters_I = JNIEnv.GetMethodID (class_ref, "setMaxCharacters", "(I)V");

				// The maximum is packed into one int slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the maximum to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxCharacters_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxCharacters", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for MinBottomTextLines.
		/// </summary>
		static Delegate cb_getMinBottomTextLines;
		static Delegate cb_setMinBottomTextLines_I;
		static IntPtr id_getMinBottomTextLines;
		static IntPtr id_setMinBottomTextLines_I;
#pragma warning disable 0169
		static Delegate GetGetMinBottomTextLinesHandler ()
		{
			if (cb_getMinBottomTextLines == null)
				cb_getMinBottomTextLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinBottomTextLines);
			return cb_getMinBottomTextLines;
		}

		/// <summary>
		/// Returns the managed minimum to Java.
		/// </summary>
		static int n_GetMinBottomTextLines (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinBottomTextLines;
		}

		static Delegate GetSetMinBottomTextLines_IHandler ()
		{
			if (cb_setMinBottomTextLines_I == null)
				cb_setMinBottomTextLines_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinBottomTextLines_I);
			return cb_setMinBottomTextLines_I;
		}

		/// <summary>
		/// Passes a line count from Java to the managed setter.
		/// </summary>
		static void n_SetMinBottomTextLines_I (IntPtr jnienv, IntPtr native__this, int lines)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinBottomTextLines = lines;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int minimum number of bottom text lines stored on the Java object.
		/// </summary>
		public virtual unsafe int MinBottomTextLines {
			[Register ("getMinBottomTextLines", "()I", "GetGetMinBottomTextLinesHandler")]
			get {
				if (id_getMinBottomTextLines == IntPtr.Zero)
					id_getMinBottomTextLines = JNIEnv.GetMethodID (class_ref, "getMinBottomTextLines", "()I");

				// Exact type uses the cached ID; subclasses use the nonvirtual form.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinBottomTextLines);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinBottomTextLines", "()I"));
			}
			// (I)V setter registration.
			[Register ("setMinBottomTextLines", "(I)V", "GetSetMinBottomTextLines_IHandler")]
			set {
				if (id_setMinBottomTextLines_I == IntPtr.Zero)
					id_setMinBottomTextLines_I = JNIEnv.GetMethodID (class_ref, "setMinBottomTextLines", "(I)V");

				// One int slot holds the line count.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the count to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinBottomTextLines_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinBottomTextLines", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for MinCharacters.
		/// </summary>
		static Delegate cb_getMinCharacters;
		static Delegate cb_setMinCharacters_I;
		static IntPtr id_getMinCharacters;
		static IntPtr id_setMinCharacters_I;
#pragma warning disable 0169
		static Delegate GetGetMinCharactersHandler ()
		{
			if (cb_getMinCharacters == null)
				cb_getMinCharacters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinCharacters);
			return cb_getMinCharacters;
		}

		/// <summary>
		/// Returns the managed minimum to Java.
		/// </summary>
		static int n_GetMinCharacters (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinCharacters;
		}

		static Delegate GetSetMinCharacters_IHandler ()
		{
			if (cb_setMinCharacters_I == null)
				cb_setMinCharacters_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinCharacters_I);
			return cb_setMinCharacters_I;
		}

		/// <summary>
		/// Passes a minimum from Java to the managed setter.
		/// </summary>
		static void n_SetMinCharacters_I (IntPtr jnienv, IntPtr native__this, int min)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinCharacters = min;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int minimum character count on the Java object; this code does not compare it against
		/// MaxCharacters.
		/// </summary>
		public virtual unsafe int MinCharacters {
			[Register ("getMinCharacters", "()I", "GetGetMinCharactersHandler")]
			get {
				if (id_getMinCharacters == IntPtr.Zero)
					id_getMinCharacters = JNIEnv.GetMethodID (class_ref, "getMinCharacters", "()I");

				// One JNI call per read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinCharacters);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinCharacters", "()I"));
			}
			// (I)V setter registration.
			[Register ("setMinCharacters", "(I)V", "GetSetMinCharacters_IHandler")]
			set {
				if (id_setMinCharacters_I == IntPtr.Zero)
					id_setMinCharacters_I = JNIEnv.GetMethodID (class_ref, "setMinCharacters", "(I)V");

				// The minimum is packed into one int slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the minimum to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinCharacters_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinCharacters", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for ShowClearButton.
		/// </summary>
		static Delegate cb_isShowClearButton;
		static Delegate cb_setShowClearButton_Z;
		static IntPtr id_isShowClearButton;
		static IntPtr id_setShowClearButton_Z;
#pragma warning disable 0169
		static Delegate GetIsShowClearButtonHandler ()
		{
			if (cb_isShowClearButton == null)
				cb_isShowClearButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowClearButton);
			return cb_isShowClearButton;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsShowClearButton (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowClearButton;
		}

		static Delegate GetSetShowClearButton_ZHandler ()
		{
			if (cb_setShowClearButton_Z == null)
				cb_setShowClearButton_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowClearButton_Z);
			return cb_setShowClearButton_Z;
		}

		/// <summary>
		/// Applies a flag received from Java through the managed setter.
		/// </summary>
		static void n_SetShowClearButton_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowClearButton = show;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean read with isShowClearButton and written with setShowClearButton.
		/// </summary>
		public virtual unsafe bool ShowClearButton {
			[Register ("isShowClearButton", "()Z", "GetIsShowClearButtonHandler")]
			get {
				if (id_isShowClearButton == IntPtr.Zero)
					id_isShowClearButton = JNIEnv.GetMethodID (class_ref, "isShowClearButton", "()Z");

				// Virtual for exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowClearButton);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowClearButton", "()Z"));
			}
			// (Z)V setter registration.
			[Register ("setShowClearButton", "(Z)V", "GetSetShowClearButton_ZHandler")]
			set {
				if (id_setShowClearButton_Z == IntPtr.Zero)
					id_setShowClearButton_Z = JNIEnv.GetMethodID (class_ref, "setShowClearButton", "(Z)V");

				// One boolean slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the flag to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowClearButton_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowClearButton", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for UnderlineColor.
		/// </summary>
		static Delegate cb_getUnderlineColor;
		static Delegate cb_setUnderlineColor_I;
		static IntPtr id_getUnderlineColor;
		static IntPtr id_setUnderlineColor_I;
#pragma warning disable 0169
		static Delegate GetGetUnderlineColorHandler ()
		{
			if (cb_getUnderlineColor == null)
				cb_getUnderlineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnderlineColor);
			return cb_getUnderlineColor;
		}

		/// <summary>
		/// Returns the managed underline colour to Java.
		/// </summary>
		static int n_GetUnderlineColor (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnderlineColor;
		}

		static Delegate GetSetUnderlineColor_IHandler ()
		{
			if (cb_setUnderlineColor_I == null)
				cb_setUnderlineColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUnderlineColor_I);
			return cb_setUnderlineColor_I;
		}

		/// <summary>
		/// Applies an underline colour received from Java.
		/// </summary>
		static void n_SetUnderlineColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnderlineColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int colour of the underline on the Java object.
		/// </summary>
		public virtual unsafe int UnderlineColor {
			[Register ("getUnderlineColor", "()I", "GetGetUnderlineColorHandler")]
			get {
				if (id_getUnderlineColor == IntPtr.Zero)
					id_getUnderlineColor = JNIEnv.GetMethodID (class_ref, "getUnderlineColor", "()I");

				// One JNI call per read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUnderlineColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnderlineColor", "()I"));
			}
			// (I)V setter registration.
			[Register ("setUnderlineColor", "(I)V", "GetSetUnderlineColor_IHandler")]
			set {
				if (id_setUnderlineColor_I == IntPtr.Zero)
					id_setUnderlineColor_I = JNIEnv.GetMethodID (class_ref, "setUnderlineColor", "(I)V");

				// The colour int fills the single slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the colour to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUnderlineColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnderlineColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Backing fields for ValidateOnFocusLost.
		/// </summary>
		static Delegate cb_isValidateOnFocusLost;
		static Delegate cb_setValidateOnFocusLost_Z;
		static IntPtr id_isValidateOnFocusLost;
		static IntPtr id_setValidateOnFocusLost_Z;
#pragma warning disable 0169
		static Delegate GetIsValidateOnFocusLostHandler ()
		{
			if (cb_isValidateOnFocusLost == null)
				cb_isValidateOnFocusLost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidateOnFocusLost);
			return cb_isValidateOnFocusLost;
		}

		/// <summary>
		/// Returns the managed flag to Java.
		/// </summary>
		static bool n_IsValidateOnFocusLost (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateOnFocusLost;
		}

		static Delegate GetSetValidateOnFocusLost_ZHandler ()
		{
			if (cb_setValidateOnFocusLost_Z == null)
				cb_setValidateOnFocusLost_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetValidateOnFocusLost_Z);
			return cb_setValidateOnFocusLost_Z;
		}

		/// <summary>
		/// Applies a flag received from Java through the managed setter.
		/// </summary>
		static void n_SetValidateOnFocusLost_Z (IntPtr jnienv, IntPtr native__this, bool validate)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValidateOnFocusLost = validate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean on the Java object, read with isValidateOnFocusLost.
		/// </summary>
		public virtual unsafe bool ValidateOnFocusLost {
			[Register ("isValidateOnFocusLost", "()Z", "GetIsValidateOnFocusLostHandler")]
			get {
				if (id_isValidateOnFocusLost == IntPtr.Zero)
					id_isValidateOnFocusLost = JNIEnv.GetMethodID (class_ref, "isValidateOnFocusLost", "()Z");

				// Virtual for exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isValidateOnFocusLost);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidateOnFocusLost", "()Z"));
			}
			// (Z)V setter registration.
			[Register ("setValidateOnFocusLost", "(Z)V", "GetSetValidateOnFocusLost_ZHandler")]
			set {
				if (id_setValidateOnFocusLost_Z == IntPtr.Zero)
					id_setValidateOnFocusLost_Z = JNIEnv.GetMethodID (class_ref, "setValidateOnFocusLost", "(Z)V");

				// One boolean slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Writes the flag to the Java widget.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValidateOnFocusLost_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValidateOnFocusLost", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter-only fields; validators are changed through AddValidator and ClearValidators.
		/// </summary>
		static Delegate cb_getValidators;
		static IntPtr id_getValidators;
#pragma warning disable 0169
		static Delegate GetGetValidatorsHandler ()
		{
			if (cb_getValidators == null)
				cb_getValidators = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValidators);
			return cb_getValidators;
		}

		/// <summary>
		/// Turns the managed list into a Java list handle for the Java caller.
		/// </summary>
		static IntPtr n_GetValidators (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle produces the local reference returned through JNI.
			return global::Android.Runtime.JavaList<global::Ixnenia.MaterialEditText.Validations.METValidator>.ToLocalJniHandle (__this.Validators);
		}
#pragma warning restore 0169

		/// <summary>
		/// List of validators read from the Java object; its Java type is java.util.List.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Ixnenia.MaterialEditText.Validations.METValidator> Validators {
			[Register ("getValidators", "()Ljava/util/List;", "GetGetValidatorsHandler")]
			get {
				if (id_getValidators == IntPtr.Zero)
					id_getValidators = JNIEnv.GetMethodID (class_ref, "getValidators", "()Ljava/util/List;");

				// FromJniHandle takes over the returned local reference because of
				// TransferLocalRef and presents the Java list as an IList of validator wrappers.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Ixnenia.MaterialEditText.Validations.METValidator>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getValidators), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Ixnenia.MaterialEditText.Validations.METValidator>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValidators", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for addValidator, built on first request.
		/// </summary>
		static Delegate cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate registered as the Java subclass's addValidator body.
		/// </summary>
		static Delegate GetAddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_Handler ()
		{
			if (cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ == null)
				cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_);
			return cb_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_;
		}

		/// <summary>
		/// Java-to-C# bridge: wraps the validator, calls the managed AddValidator, and returns the
		/// resulting widget as a local reference.
		/// </summary>
		static IntPtr n_AddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validator)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The validator reference belongs to the Java caller, so it is wrapped without
			// ownership.
			global::Ixnenia.MaterialEditText.Validations.METValidator validator = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METValidator> (native_validator, JniHandleOwnership.DoNotTransfer);
			// The managed result, usually the widget itself, is converted back to a Java handle
			// for the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddValidator (validator));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addValidator, cached on first call.
		/// </summary>
		static IntPtr id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='addValidator' and count(parameter)=1 and parameter[1][@type='com.ixnenia.materialedittext.validation.METValidator']]"
		[Register ("addValidator", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Lcom/ixnenia/materialedittext/MaterialEditText;", "GetAddValidator_Lcom_ixnenia_materialedittext_validation_METValidator_Handler")]
		public virtual unsafe global::Ixnenia.MaterialEditText.MaterialEditText AddValidator (global::Ixnenia.MaterialEditText.Validations.METValidator validator)
		{
			// The ID is looked up by the full signature, including the validator and return types.
			if (id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ == IntPtr.Zero)
				id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNIEnv.GetMethodID (class_ref, "addValidator", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Lcom/ixnenia/materialedittext/MaterialEditText;");
			JValue* __args = stackalloc JValue [1];
			// One slot holding the validator's Java handle.
			__args [0] = new JValue (validator);
			// The Java method returns the widget, so calls can be chained.
			global::Ixnenia.MaterialEditText.MaterialEditText __ret;
			// GetObject with TransferLocalRef maps the returned reference to its managed peer,
			// which is this same object when Java returns this, and releases the local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialEditText> (JNIEnv.CallObjectMethod  (Handle, id_addValidator_Lcom_ixnenia_materialedittext_validation_METValidator_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.MaterialEditText> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addValidator", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Lcom/ixnenia/materialedittext/MaterialEditText;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapper so callers can write AddValidator(a).AddValidator(b).
			return __ret;
		}

		/// <summary>
		/// Callback delegate for clearValidators.
		/// </summary>
		static Delegate cb_clearValidators;
#pragma warning disable 0169
		static Delegate GetClearValidatorsHandler ()
		{
			if (cb_clearValidators == null)
				cb_clearValidators = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearValidators);
			return cb_clearValidators;
		}

		/// <summary>
		/// Forwards a Java clearValidators call on a subclass instance to the managed method.
		/// </summary>
		static void n_ClearValidators (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearValidators ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearValidators, cached on first call.
		/// </summary>
		static IntPtr id_clearValidators;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='clearValidators' and count(parameter)=0]"
		[Register ("clearValidators", "()V", "GetClearValidatorsHandler")]
		public virtual void ClearValidators ()
		{
			// The method takes no arguments, so no JValue array is built.
			if (id_clearValidators == IntPtr.Zero)
				id_clearValidators = JNIEnv.GetMethodID (class_ref, "clearValidators", "()V");
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearValidators);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearValidators", "()V"));
		}

		/// <summary>
		/// Callback delegate for setBaseColor.
		/// </summary>
		static Delegate cb_setBaseColor_I;
#pragma warning disable 0169
		static Delegate GetSetBaseColor_IHandler ()
		{
			if (cb_setBaseColor_I == null)
				cb_setBaseColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBaseColor_I);
			return cb_setBaseColor_I;
		}

		/// <summary>
		/// Passes a colour from Java to the managed SetBaseColor.
		/// </summary>
		static void n_SetBaseColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBaseColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setBaseColor, cached on first call.
		/// </summary>
		static IntPtr id_setBaseColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setBaseColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBaseColor", "(I)V", "GetSetBaseColor_IHandler")]
		public virtual unsafe void SetBaseColor (int color)
		{
			// Resolved against class_ref once; the Java side has no matching getter bound here.
			if (id_setBaseColor_I == IntPtr.Zero)
				id_setBaseColor_I = JNIEnv.GetMethodID (class_ref, "setBaseColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// The colour int is passed in the single slot; dispatch depends on the runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBaseColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBaseColor", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setFloatingLabel.
		/// </summary>
		static Delegate cb_setFloatingLabel_I;
#pragma warning disable 0169
		static Delegate GetSetFloatingLabel_IHandler ()
		{
			if (cb_setFloatingLabel_I == null)
				cb_setFloatingLabel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFloatingLabel_I);
			return cb_setFloatingLabel_I;
		}

		/// <summary>
		/// Passes the mode int from Java to the managed SetFloatingLabel.
		/// </summary>
		static void n_SetFloatingLabel_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFloatingLabel (mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFloatingLabel, cached on first call.
		/// </summary>
		static IntPtr id_setFloatingLabel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setFloatingLabel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFloatingLabel", "(I)V", "GetSetFloatingLabel_IHandler")]
		public virtual unsafe void SetFloatingLabel (int mode)
		{
			// (I)V: the mode is a plain int, so this code does not check the value against the
			// FloatingLabel constants.
			if (id_setFloatingLabel_I == IntPtr.Zero)
				id_setFloatingLabel_I = JNIEnv.GetMethodID (class_ref, "setFloatingLabel", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The mode int goes in unchanged.
			__args [0] = new JValue (mode);
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFloatingLabel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFloatingLabel", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setHelperText.
		/// </summary>
		static Delegate cb_setHelperText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetHelperText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setHelperText_Ljava_lang_CharSequence_ == null)
				cb_setHelperText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHelperText_Ljava_lang_CharSequence_);
			return cb_setHelperText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps the incoming CharSequence and calls the managed SetHelperText.
		/// </summary>
		static void n_SetHelperText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_helperText)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The reference belongs to the Java caller, so it is wrapped with DoNotTransfer.
			global::Java.Lang.ICharSequence helperText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_helperText, JniHandleOwnership.DoNotTransfer);
			__this.SetHelperText (helperText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setHelperText, cached on first call.
		/// </summary>
		static IntPtr id_setHelperText_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setHelperText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setHelperText", "(Ljava/lang/CharSequence;)V", "GetSetHelperText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetHelperText (global::Java.Lang.ICharSequence helperText)
		{
			if (id_setHelperText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setHelperText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setHelperText", "(Ljava/lang/CharSequence;)V");
			// Creates a local JNI reference for the CharSequence; it is released in the finally
			// block.
			IntPtr native_helperText = CharSequence.ToLocalJniHandle (helperText);
			// try/finally so the local reference is released even if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_helperText);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHelperText_Ljava_lang_CharSequence_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHelperText", "(Ljava/lang/CharSequence;)V"), __args);
			} finally {
				// Deleting per call keeps repeated updates from filling the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_helperText);
			}
		}

		/// <summary>
		/// String overload for callers without an ICharSequence; it is not virtual, so subclasses
		/// intercept the ICharSequence overload it calls.
		/// </summary>
		public void SetHelperText (string helperText)
		{
			// A null string yields a null wrapper, so null is handed on to the ICharSequence
			// overload.
			global::Java.Lang.String jls_helperText = helperText == null ? null : new global::Java.Lang.String (helperText);
			// The Java call finishes inside this call, so the temporary string can be released
			// right after.
			SetHelperText (jls_helperText);
			// Disposing frees the temporary Java string at once instead of at collection time.
			if (jls_helperText != null)
				jls_helperText.Dispose ();
		}

		/// <summary>
		/// Callback delegate for the Bitmap overload of setIconLeft.
		/// </summary>
		static Delegate cb_setIconLeft_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetIconLeft_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setIconLeft_Landroid_graphics_Bitmap_ == null)
				cb_setIconLeft_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIconLeft_Landroid_graphics_Bitmap_);
			return cb_setIconLeft_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the Java bitmap and calls the managed Bitmap overload.
		/// </summary>
		static void n_SetIconLeft_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.SetIconLeft (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each Java overload has its own method ID, so the three setIconLeft forms keep separate
		/// cached fields.
		/// </summary>
		static IntPtr id_setIconLeft_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setIconLeft' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setIconLeft", "(Landroid/graphics/Bitmap;)V", "GetSetIconLeft_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetIconLeft (global::Android.Graphics.Bitmap bitmap)
		{
			// Looked up with the Bitmap signature; using another overload's ID would pass the
			// wrong argument type.
			if (id_setIconLeft_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setIconLeft_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setIconLeft", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIconLeft_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconLeft", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the Drawable overload of setIconLeft.
		/// </summary>
		static Delegate cb_setIconLeft_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetIconLeft_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setIconLeft_Landroid_graphics_drawable_Drawable_ == null)
				cb_setIconLeft_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIconLeft_Landroid_graphics_drawable_Drawable_);
			return cb_setIconLeft_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the Java drawable and calls the managed Drawable overload.
		/// </summary>
		static void n_SetIconLeft_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetIconLeft (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Drawable form, separate from the Bitmap and int forms.
		/// </summary>
		static IntPtr id_setIconLeft_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setIconLeft' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setIconLeft", "(Landroid/graphics/drawable/Drawable;)V", "GetSetIconLeft_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetIconLeft (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// Looked up with the Drawable signature.
			if (id_setIconLeft_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setIconLeft_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setIconLeft", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			// The drawable's handle is passed in the single slot.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIconLeft_Landroid_graphics_drawable_Drawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconLeft", "(Landroid/graphics/drawable/Drawable;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the int overload of setIconLeft.
		/// </summary>
		static Delegate cb_setIconLeft_I;
#pragma warning disable 0169
		static Delegate GetSetIconLeft_IHandler ()
		{
			if (cb_setIconLeft_I == null)
				cb_setIconLeft_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIconLeft_I);
			return cb_setIconLeft_I;
		}

		/// <summary>
		/// Passes the int from Java to the managed int overload.
		/// </summary>
		static void n_SetIconLeft_I (IntPtr jnienv, IntPtr native__this, int res)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIconLeft (res);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int form.
		/// </summary>
		static IntPtr id_setIconLeft_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setIconLeft' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIconLeft", "(I)V", "GetSetIconLeft_IHandler")]
		public virtual unsafe void SetIconLeft (int res)
		{
			// Looked up with (I)V; the int is forwarded without checking it.
			if (id_setIconLeft_I == IntPtr.Zero)
				id_setIconLeft_I = JNIEnv.GetMethodID (class_ref, "setIconLeft", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (res);
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIconLeft_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconLeft", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the Bitmap overload of setIconRight.
		/// </summary>
		static Delegate cb_setIconRight_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetIconRight_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setIconRight_Landroid_graphics_Bitmap_ == null)
				cb_setIconRight_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIconRight_Landroid_graphics_Bitmap_);
			return cb_setIconRight_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the Java bitmap and calls the managed Bitmap overload.
		/// </summary>
		static void n_SetIconRight_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.SetIconRight (bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Bitmap form of setIconRight, kept apart from the other two forms.
		/// </summary>
		static IntPtr id_setIconRight_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setIconRight' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setIconRight", "(Landroid/graphics/Bitmap;)V", "GetSetIconRight_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetIconRight (global::Android.Graphics.Bitmap bitmap)
		{
			// Looked up with the Bitmap signature.
			if (id_setIconRight_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setIconRight_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setIconRight", "(Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitmap);
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIconRight_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconRight", "(Landroid/graphics/Bitmap;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the Drawable overload of setIconRight.
		/// </summary>
		static Delegate cb_setIconRight_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetIconRight_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setIconRight_Landroid_graphics_drawable_Drawable_ == null)
				cb_setIconRight_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIconRight_Landroid_graphics_drawable_Drawable_);
			return cb_setIconRight_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the Java drawable and calls the managed Drawable overload.
		/// </summary>
		static void n_SetIconRight_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetIconRight (drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Drawable form of setIconRight.
		/// </summary>
		static IntPtr id_setIconRight_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setIconRight' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setIconRight", "(Landroid/graphics/drawable/Drawable;)V", "GetSetIconRight_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetIconRight (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// Looked up with the Drawable signature.
			if (id_setIconRight_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setIconRight_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setIconRight", "(Landroid/graphics/drawable/Drawable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			// The drawable's handle fills the single slot.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIconRight_Landroid_graphics_drawable_Drawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconRight", "(Landroid/graphics/drawable/Drawable;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the int overload of setIconRight.
		/// </summary>
		static Delegate cb_setIconRight_I;
#pragma warning disable 0169
		static Delegate GetSetIconRight_IHandler ()
		{
			if (cb_setIconRight_I == null)
				cb_setIconRight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIconRight_I);
			return cb_setIconRight_I;
		}

		/// <summary>
		/// Passes the int from Java to the managed int overload.
		/// </summary>
		static void n_SetIconRight_I (IntPtr jnienv, IntPtr native__this, int res)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIconRight (res);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int form of setIconRight.
		/// </summary>
		static IntPtr id_setIconRight_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setIconRight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIconRight", "(I)V", "GetSetIconRight_IHandler")]
		public virtual unsafe void SetIconRight (int res)
		{
			// Looked up with (I)V.
			if (id_setIconRight_I == IntPtr.Zero)
				id_setIconRight_I = JNIEnv.GetMethodID (class_ref, "setIconRight", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (res);
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setIconRight_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconRight", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setLengthChecker.
		/// </summary>
		static Delegate cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_;
#pragma warning disable 0169
		static Delegate GetSetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_Handler ()
		{
			if (cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ == null)
				cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_);
			return cb_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_;
		}

		/// <summary>
		/// Wraps the Java checker and calls the managed SetLengthChecker.
		/// </summary>
		static void n_SetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lengthChecker)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The checker reference belongs to the caller, hence DoNotTransfer.
			global::Ixnenia.MaterialEditText.Validations.METLengthChecker lengthChecker = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METLengthChecker> (native_lengthChecker, JniHandleOwnership.DoNotTransfer);
			__this.SetLengthChecker (lengthChecker);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLengthChecker, cached on first call.
		/// </summary>
		static IntPtr id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setLengthChecker' and count(parameter)=1 and parameter[1][@type='com.ixnenia.materialedittext.validation.METLengthChecker']]"
		[Register ("setLengthChecker", "(Lcom/ixnenia/materialedittext/validation/METLengthChecker;)V", "GetSetLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_Handler")]
		public virtual unsafe void SetLengthChecker (global::Ixnenia.MaterialEditText.Validations.METLengthChecker lengthChecker)
		{
			// Looked up by the signature that names the checker's Java type.
			if (id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ == IntPtr.Zero)
				id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_ = JNIEnv.GetMethodID (class_ref, "setLengthChecker", "(Lcom/ixnenia/materialedittext/validation/METLengthChecker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (lengthChecker);
			// The checker's handle is passed in the single slot.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLengthChecker_Lcom_ixnenia_materialedittext_validation_METLengthChecker_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthChecker", "(Lcom/ixnenia/materialedittext/validation/METLengthChecker;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the ColorStateList overload of setMetHintTextColor.
		/// </summary>
		static Delegate cb_setMetHintTextColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		static Delegate GetSetMetHintTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setMetHintTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setMetHintTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMetHintTextColor_Landroid_content_res_ColorStateList_);
			return cb_setMetHintTextColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Wraps the Java ColorStateList and calls the managed overload.
		/// </summary>
		static void n_SetMetHintTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList colors = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_colors, JniHandleOwnership.DoNotTransfer);
			__this.SetMetHintTextColor (colors);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the ColorStateList form, kept apart from the int form.
		/// </summary>
		static IntPtr id_setMetHintTextColor_Landroid_content_res_ColorStateList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setMetHintTextColor' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
		[Register ("setMetHintTextColor", "(Landroid/content/res/ColorStateList;)V", "GetSetMetHintTextColor_Landroid_content_res_ColorStateList_Handler")]
		public virtual unsafe void SetMetHintTextColor (global::Android.Content.Res.ColorStateList colors)
		{
			// Looked up with the ColorStateList signature.
			if (id_setMetHintTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setMetHintTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setMetHintTextColor", "(Landroid/content/res/ColorStateList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (colors);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMetHintTextColor_Landroid_content_res_ColorStateList_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetHintTextColor", "(Landroid/content/res/ColorStateList;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the int overload of setMetHintTextColor.
		/// </summary>
		static Delegate cb_setMetHintTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetMetHintTextColor_IHandler ()
		{
			if (cb_setMetHintTextColor_I == null)
				cb_setMetHintTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMetHintTextColor_I);
			return cb_setMetHintTextColor_I;
		}

		/// <summary>
		/// Passes a colour from Java to the managed int overload.
		/// </summary>
		static void n_SetMetHintTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMetHintTextColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int form of setMetHintTextColor.
		/// </summary>
		static IntPtr id_setMetHintTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setMetHintTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMetHintTextColor", "(I)V", "GetSetMetHintTextColor_IHandler")]
		public virtual unsafe void SetMetHintTextColor (int color)
		{
			// Looked up with (I)V; the colour is forwarded unchanged.
			if (id_setMetHintTextColor_I == IntPtr.Zero)
				id_setMetHintTextColor_I = JNIEnv.GetMethodID (class_ref, "setMetHintTextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMetHintTextColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetHintTextColor", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the ColorStateList overload of setMetTextColor.
		/// </summary>
		static Delegate cb_setMetTextColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
		static Delegate GetSetMetTextColor_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setMetTextColor_Landroid_content_res_ColorStateList_ == null)
				cb_setMetTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMetTextColor_Landroid_content_res_ColorStateList_);
			return cb_setMetTextColor_Landroid_content_res_ColorStateList_;
		}

		/// <summary>
		/// Wraps the Java ColorStateList and calls the managed overload.
		/// </summary>
		static void n_SetMetTextColor_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList colors = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_colors, JniHandleOwnership.DoNotTransfer);
			__this.SetMetTextColor (colors);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the ColorStateList form of setMetTextColor.
		/// </summary>
		static IntPtr id_setMetTextColor_Landroid_content_res_ColorStateList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setMetTextColor' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
		[Register ("setMetTextColor", "(Landroid/content/res/ColorStateList;)V", "GetSetMetTextColor_Landroid_content_res_ColorStateList_Handler")]
		public virtual unsafe void SetMetTextColor (global::Android.Content.Res.ColorStateList colors)
		{
			// Looked up with the ColorStateList signature.
			if (id_setMetTextColor_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setMetTextColor_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setMetTextColor", "(Landroid/content/res/ColorStateList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (colors);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMetTextColor_Landroid_content_res_ColorStateList_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetTextColor", "(Landroid/content/res/ColorStateList;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the int overload of setMetTextColor.
		/// </summary>
		static Delegate cb_setMetTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetMetTextColor_IHandler ()
		{
			if (cb_setMetTextColor_I == null)
				cb_setMetTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMetTextColor_I);
			return cb_setMetTextColor_I;
		}

		/// <summary>
		/// Passes a colour from Java to the managed int overload.
		/// </summary>
		static void n_SetMetTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMetTextColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int form of setMetTextColor.
		/// </summary>
		static IntPtr id_setMetTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setMetTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMetTextColor", "(I)V", "GetSetMetTextColor_IHandler")]
		public virtual unsafe void SetMetTextColor (int color)
		{
			// Looked up with (I)V.
			if (id_setMetTextColor_I == IntPtr.Zero)
				id_setMetTextColor_I = JNIEnv.GetMethodID (class_ref, "setMetTextColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMetTextColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetTextColor", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setPaddings.
		/// </summary>
		static Delegate cb_setPaddings_IIII;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has four int parameters after the two JNI pointers, matching (IIII)V.
		/// </summary>
		static Delegate GetSetPaddings_IIIIHandler ()
		{
			if (cb_setPaddings_IIII == null)
				cb_setPaddings_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetPaddings_IIII);
			return cb_setPaddings_IIII;
		}

		/// <summary>
		/// Passes the four sides from Java to the managed SetPaddings in the same order.
		/// </summary>
		static void n_SetPaddings_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPaddings (left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPaddings, cached on first call.
		/// </summary>
		static IntPtr id_setPaddings_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setPaddings' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setPaddings", "(IIII)V", "GetSetPaddings_IIIIHandler")]
		public virtual unsafe void SetPaddings (int left, int top, int right, int bottom)
		{
			// Looked up with four int parameters.
			if (id_setPaddings_IIII == IntPtr.Zero)
				id_setPaddings_IIII = JNIEnv.GetMethodID (class_ref, "setPaddings", "(IIII)V");
			// Four slots. For example, SetPaddings(8, 16, 8, 0) fills them as 8, 16, 8, 0, and
			// Java receives left 8, top 16, right 8, bottom 0.
			JValue* __args = stackalloc JValue [4];
			// Slot order must follow the Java parameter order; swapping two lines would silently
			// swap those sides.
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPaddings_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaddings", "(IIII)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setPrimaryColor.
		/// </summary>
		static Delegate cb_setPrimaryColor_I;
#pragma warning disable 0169
		static Delegate GetSetPrimaryColor_IHandler ()
		{
			if (cb_setPrimaryColor_I == null)
				cb_setPrimaryColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPrimaryColor_I);
			return cb_setPrimaryColor_I;
		}

		/// <summary>
		/// Passes a colour from Java to the managed SetPrimaryColor.
		/// </summary>
		static void n_SetPrimaryColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPrimaryColor (color);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPrimaryColor, cached on first call.
		/// </summary>
		static IntPtr id_setPrimaryColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setPrimaryColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPrimaryColor", "(I)V", "GetSetPrimaryColor_IHandler")]
		public virtual unsafe void SetPrimaryColor (int color)
		{
			// Looked up with (I)V.
			if (id_setPrimaryColor_I == IntPtr.Zero)
				id_setPrimaryColor_I = JNIEnv.GetMethodID (class_ref, "setPrimaryColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// The colour int fills one slot before dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPrimaryColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrimaryColor", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the no-argument setSingleLineEllipsis.
		/// </summary>
		static Delegate cb_setSingleLineEllipsis;
#pragma warning disable 0169
		static Delegate GetSetSingleLineEllipsisHandler ()
		{
			if (cb_setSingleLineEllipsis == null)
				cb_setSingleLineEllipsis = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetSingleLineEllipsis);
			return cb_setSingleLineEllipsis;
		}

		/// <summary>
		/// Forwards a Java call to the managed no-argument overload.
		/// </summary>
		static void n_SetSingleLineEllipsis (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSingleLineEllipsis ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the ()V form, kept apart from the (Z)V form.
		/// </summary>
		static IntPtr id_setSingleLineEllipsis;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setSingleLineEllipsis' and count(parameter)=0]"
		[Register ("setSingleLineEllipsis", "()V", "GetSetSingleLineEllipsisHandler")]
		public virtual void SetSingleLineEllipsis ()
		{
			// No arguments, so no JValue array is built.
			if (id_setSingleLineEllipsis == IntPtr.Zero)
				id_setSingleLineEllipsis = JNIEnv.GetMethodID (class_ref, "setSingleLineEllipsis", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSingleLineEllipsis);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSingleLineEllipsis", "()V"));
		}

		/// <summary>
		/// Callback delegate for the boolean overload of setSingleLineEllipsis.
		/// </summary>
		static Delegate cb_setSingleLineEllipsis_Z;
#pragma warning disable 0169
		static Delegate GetSetSingleLineEllipsis_ZHandler ()
		{
			if (cb_setSingleLineEllipsis_Z == null)
				cb_setSingleLineEllipsis_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSingleLineEllipsis_Z);
			return cb_setSingleLineEllipsis_Z;
		}

		/// <summary>
		/// Passes the flag from Java to the managed boolean overload.
		/// </summary>
		static void n_SetSingleLineEllipsis_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSingleLineEllipsis (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (Z)V form.
		/// </summary>
		static IntPtr id_setSingleLineEllipsis_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='setSingleLineEllipsis' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSingleLineEllipsis", "(Z)V", "GetSetSingleLineEllipsis_ZHandler")]
		public virtual unsafe void SetSingleLineEllipsis (bool enabled)
		{
			// Looked up with (Z)V; the flag is passed in one slot.
			if (id_setSingleLineEllipsis_Z == IntPtr.Zero)
				id_setSingleLineEllipsis_Z = JNIEnv.GetMethodID (class_ref, "setSingleLineEllipsis", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSingleLineEllipsis_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSingleLineEllipsis", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback delegate for validate.
		/// </summary>
		static Delegate cb_validate;
#pragma warning disable 0169
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Returns the managed Validate result to Java as a boolean.
		/// </summary>
		static bool n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for validate, cached on first call.
		/// </summary>
		static IntPtr id_validate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Z", "GetValidateHandler")]
		public virtual bool Validate ()
		{
			// No arguments, so only the ID is needed.
			if (id_validate == IntPtr.Zero)
				id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()Z");
			// The boolean result comes straight from the Java call; subclasses use the nonvirtual
			// form.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_validate);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validate", "()Z"));
		}

		/// <summary>
		/// Callback delegate for validateWith.
		/// </summary>
		static Delegate cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_;
#pragma warning disable 0169
		static Delegate GetValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_Handler ()
		{
			if (cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ == null)
				cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_);
			return cb_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_;
		}

		/// <summary>
		/// Wraps the Java validator and returns the managed ValidateWith result.
		/// </summary>
		static bool n_ValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validator)
		{
			MaterialEditText __this = global::Java.Lang.Object.GetObject<MaterialEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Ixnenia.MaterialEditText.Validations.METValidator validator = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METValidator> (native_validator, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java unchanged.
			bool __ret = __this.ValidateWith (validator);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for validateWith, cached on first call.
		/// </summary>
		static IntPtr id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext']/class[@name='MaterialEditText']/method[@name='validateWith' and count(parameter)=1 and parameter[1][@type='com.ixnenia.materialedittext.validation.METValidator']]"
		[Register ("validateWith", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Z", "GetValidateWith_Lcom_ixnenia_materialedittext_validation_METValidator_Handler")]
		public virtual unsafe bool ValidateWith (global::Ixnenia.MaterialEditText.Validations.METValidator validator)
		{
			// Looked up by the signature naming the validator's Java type.
			if (id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ == IntPtr.Zero)
				id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_ = JNIEnv.GetMethodID (class_ref, "validateWith", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (validator);
			// Holds the boolean from whichever dispatch branch runs.
			bool __ret;
			// Virtual for exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_validateWith_Lcom_ixnenia_materialedittext_validation_METValidator_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateWith", "(Lcom/ixnenia/materialedittext/validation/METValidator;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Wraps any Java object implementing the FloatingLabelType interface so C# code can call
		/// it through MaterialEditText.IFloatingLabelType. It keeps a global reference to that
		/// object's actual class from construction until Dispose, and it calls interface members
		/// virtually without the threshold split used by the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixnenia/materialedittext/MaterialEditText$FloatingLabelType", DoNotGenerateAcw=true)]
		internal class IFloatingLabelTypeInvoker : global::Java.Lang.Object, MaterialEditText.IFloatingLabelType {

			/// <summary>
			/// Instance field that shadows the outer static class_ref; it holds the wrapped
			/// object's own class, so method IDs resolve on the concrete Java class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Typed lookup: returns the managed peer for a handle as the interface type, letting
			/// the runtime choose or create the wrapper.
			/// </summary>
			public static new MaterialEditText.IFloatingLabelType GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MaterialEditText.IFloatingLabelType> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a wrong object fails here
			/// with InvalidCastException instead of failing on a later call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The check is against java_class_ref, the interface class; the message names the
				// object's actual Java class and the expected type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.ixnenia.materialedittext.MaterialEditText.FloatingLabelType"));
				// Returns the handle unchanged so it can feed the base constructor call.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal; zeroing the field keeps a
			/// second Dispose from deleting it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Guarded because the field is IntPtr.Zero after an earlier Dispose.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal then releases the object handle itself.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first as part of the base call, so an incompatible handle throws
			/// before any class reference is taken.
			/// </summary>
			public IFloatingLabelTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only for the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it stays valid for the invoker's lifetime;
				// Dispose deletes it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is dropped right away, since the global one replaces it.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// The invoker's own type; its methods compare nothing against it and always call
			/// virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MaterialEditText.IFloatingLabelTypeInvoker); }
			}

			/// <summary>
			/// Callback delegate for annotationType, created on first request.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Bridges a Java annotationType call to the managed interface member and returns the
			/// Class as a local reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				MaterialEditText.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<MaterialEditText.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID, since each invoker may wrap a different concrete class.
			/// </summary>
			IntPtr id_annotationType;
			/// <summary>
			/// annotationType is the member every Java annotation interface declares; it returns
			/// the annotation's interface class.
			/// </summary>
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The ID is resolved on this instance's class_ref, then the returned Class
				// reference is handed to its wrapper with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback delegate for equals.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Bridges a Java equals call to the managed Equals overload and returns its result.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				MaterialEditText.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<MaterialEditText.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for equals.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Compares using the Java object's own equals, not .NET reference equality.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				// The argument's handle is passed in one slot; the Java result is returned as-is.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Callback delegate for hashCode.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Bridges a Java hashCode call to the managed GetHashCode.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				MaterialEditText.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<MaterialEditText.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for hashCode.
			/// </summary>
			IntPtr id_hashCode;
			/// <summary>
			/// Returns the Java object's hashCode, so it agrees with the Java equals used above.
			/// </summary>
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// The ID is resolved on first use from this instance's class.
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			/// <summary>
			/// Callback delegate for toString.
			/// </summary>
			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Bridges a Java toString call to the managed ToString and returns a new Java string.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				MaterialEditText.IFloatingLabelType __this = global::Java.Lang.Object.GetObject<MaterialEditText.IFloatingLabelType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates the local reference returned to Java.
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for toString.
			/// </summary>
			IntPtr id_toString;
			/// <summary>
			/// Returns the Java object's toString text as a managed string.
			/// </summary>
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString converts the result and releases the local reference because of
				// TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Interface class reference, looked up once when the type's static fields are
			/// initialized and used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ixnenia/materialedittext/MaterialEditText$FloatingLabelType");
		}

	}
}
