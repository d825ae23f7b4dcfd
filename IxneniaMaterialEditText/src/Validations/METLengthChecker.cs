/*
 * Lets C# code use and extend a Java length-checking class through JNI, where GetLength maps a
 * character sequence to an int. A C# subclass gets a matching Java instance from the constructor,
 * and Java calls to getLength come back through the cached handler delegate and
 * n_GetLength_Ljava_lang_CharSequence_ to the C# override. A Java instance with no C# subclass is
 * wrapped by METLengthCheckerInvoker, whose GetLength calls back into Java. The class handle and
 * method ids are looked up once and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Ixnenia.MaterialEditText.Validations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METLengthChecker']"
	[global::Android.Runtime.Register ("com/ixnenia/materialedittext/validation/METLengthChecker", DoNotGenerateAcw=true)]
	public abstract partial class METLengthChecker : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the stored handle on
				// later calls.
				return JNIEnv.FindClass ("com/ixnenia/materialedittext/validation/METLengthChecker", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and C#
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (METLengthChecker); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this object takes over
		/// that reference.
		/// </summary>
		protected METLengthChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METLengthChecker']/constructor[@name='METLengthChecker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe METLengthChecker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this object is already tied to a Java instance, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java instance is created from the subclass type, so Java
				// calls to getLength reach its override.
				if (GetType () != typeof (METLengthChecker)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", null),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", null);
					return;
				}

				// The constructor id is looked up once and cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, null),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate, built once and reused for every registration.
		/// </summary>
		static Delegate cb_getLength_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetLength, so it is found by that name rather than
		/// called directly.
		/// </summary>
		static Delegate GetGetLength_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_getLength_Ljava_lang_CharSequence_ == null)
				cb_getLength_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetLength_Ljava_lang_CharSequence_);
			return cb_getLength_Ljava_lang_CharSequence_;
		}

		static int n_GetLength_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			// Both references belong to the Java caller, so DoNotTransfer leaves them unreleased
			// here.
			global::Ixnenia.MaterialEditText.Validations.METLengthChecker __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METLengthChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetLength (text);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METLengthChecker']/method[@name='getLength' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("getLength", "(Ljava/lang/CharSequence;)I", "GetGetLength_Ljava_lang_CharSequence_Handler")]
		public abstract int GetLength (global::Java.Lang.ICharSequence text);
	}

	[global::Android.Runtime.Register ("com/ixnenia/materialedittext/validation/METLengthChecker", DoNotGenerateAcw=true)]
	internal partial class METLengthCheckerInvoker : METLengthChecker {

		/// <summary>
		/// Used to wrap a Java instance of the abstract type that has no C# subclass.
		/// </summary>
		public METLengthCheckerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (METLengthCheckerInvoker); }
		}

		static IntPtr id_getLength_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METLengthChecker']/method[@name='getLength' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("getLength", "(Ljava/lang/CharSequence;)I", "GetGetLength_Ljava_lang_CharSequence_Handler")]
		public override unsafe int GetLength (global::Java.Lang.ICharSequence text)
		{
			if (id_getLength_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_getLength_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "getLength", "(Ljava/lang/CharSequence;)I");
			// The text becomes a local JNI reference, which the finally block deletes even if the
			// call throws.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_text);
				// The Java getLength implementation runs, and its int result is returned
				// unchanged.
				int __ret = JNIEnv.CallIntMethod  (Handle, id_getLength_Ljava_lang_CharSequence_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
	}
}
