/*
 * Lets C# code use and subclass a Java validator that holds an error message and decides whether a
 * text is valid. The constructor creates the Java instance from the message, choosing the
 * subclass's Java type when a C# subclass is being built. Java calls to getErrorMessage and
 * isValid come back through the handler delegates and n_ methods to the C# members. ErrorMessage
 * reads the Java value, and METValidatorInvoker forwards IsValid to Java for instances that have
 * no C# subclass. The string overload of IsValid wraps a C# string and calls the abstract
 * overload.
 */
using System;
using Android.Runtime;

namespace Ixnenia.MaterialEditText.Validations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METValidator']"
	[global::Android.Runtime.Register ("com/ixnenia/materialedittext/validation/METValidator", DoNotGenerateAcw=true)]
	public abstract partial class METValidator : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first use of class_ref and reused afterward.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixnenia/materialedittext/validation/METValidator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (METValidator); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this object takes over
		/// that reference.
		/// </summary>
		protected METValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METValidator']/constructor[@name='METValidator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe METValidator (string errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java instance already exists, so neither a string nor
			// an object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string in a local reference, which is deleted in finally
			// after construction whatever the outcome.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_errorMessage);
				// For a C# subclass, the Java instance is created from the subclass type, so Java
				// calls to isValid and getErrorMessage reach its overrides.
				if (GetType () != typeof (METValidator)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor id is looked up once and cached for later instances.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		static Delegate cb_getErrorMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ErrorMessage getter and builds the delegate only
		/// on first request.
		/// </summary>
		static Delegate GetGetErrorMessageHandler ()
		{
			if (cb_getErrorMessage == null)
				cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessage);
			return cb_getErrorMessage;
		}

		static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Ixnenia.MaterialEditText.Validations.METValidator __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local string made from the C# ErrorMessage, which may be an
			// override.
			return JNIEnv.NewString (__this.ErrorMessage);
		}
#pragma warning restore 0169

		static IntPtr id_getErrorMessage;
		public virtual unsafe string ErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METValidator']/method[@name='getErrorMessage' and count(parameter)=0]"
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
			get {
				if (id_getErrorMessage == IntPtr.Zero)
					id_getErrorMessage = JNIEnv.GetMethodID (class_ref, "getErrorMessage", "()Ljava/lang/String;");

				// The exact type makes an ordinary virtual call. A subclass instead calls the Java
				// implementation nonvirtually, because a virtual call would return to
				// n_GetErrorMessage and the subclass's override, which may be the code that asked
				// for the base value.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isValid_Ljava_lang_CharSequence_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract IsValid and builds the delegate only on
		/// first request.
		/// </summary>
		static Delegate GetIsValid_Ljava_lang_CharSequence_ZHandler ()
		{
			if (cb_isValid_Ljava_lang_CharSequence_Z == null)
				cb_isValid_Ljava_lang_CharSequence_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_IsValid_Ljava_lang_CharSequence_Z);
			return cb_isValid_Ljava_lang_CharSequence_Z;
		}

		/// <summary>
		/// Java calls this with its own references, so the text is wrapped with DoNotTransfer and
		/// the C# override decides the result.
		/// </summary>
		static bool n_IsValid_Ljava_lang_CharSequence_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_text, bool isEmpty)
		{
			global::Ixnenia.MaterialEditText.Validations.METValidator __this = global::Java.Lang.Object.GetObject<global::Ixnenia.MaterialEditText.Validations.METValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (text, isEmpty);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METValidator']/method[@name='isValid' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='boolean']]"
		[Register ("isValid", "(Ljava/lang/CharSequence;Z)Z", "GetIsValid_Ljava_lang_CharSequence_ZHandler")]
		public abstract bool IsValid (global::Java.Lang.ICharSequence text, bool isEmpty);

		/// <summary>
		/// Accepts a C# string by wrapping it in a Java.Lang.String for the abstract overload, so a
		/// subclass implements only that one.
		/// </summary>
		public bool IsValid (string text, bool isEmpty)
		{
			// A null text stays null rather than becoming an empty Java string.
			global::Java.Lang.String jls_text = text == null ? null : new global::Java.Lang.String (text);
			bool __result = IsValid (jls_text, isEmpty);
			// The wrapper is disposed once the result is known, which frees its Java reference
			// straight away.
			if (jls_text != null)
				jls_text.Dispose ();
			return __result;
		}
	}

	[global::Android.Runtime.Register ("com/ixnenia/materialedittext/validation/METValidator", DoNotGenerateAcw=true)]
	internal partial class METValidatorInvoker : METValidator {

		/// <summary>
		/// Used to wrap a Java validator instance that has no C# subclass.
		/// </summary>
		public METValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (METValidatorInvoker); }
		}

		static IntPtr id_isValid_Ljava_lang_CharSequence_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixnenia.materialedittext.validation']/class[@name='METValidator']/method[@name='isValid' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='boolean']]"
		[Register ("isValid", "(Ljava/lang/CharSequence;Z)Z", "GetIsValid_Ljava_lang_CharSequence_ZHandler")]
		public override unsafe bool IsValid (global::Java.Lang.ICharSequence text, bool isEmpty)
		{
			if (id_isValid_Ljava_lang_CharSequence_Z == IntPtr.Zero)
				id_isValid_Ljava_lang_CharSequence_Z = JNIEnv.GetMethodID (class_ref, "isValid", "(Ljava/lang/CharSequence;Z)Z");
			// The text becomes a local reference, which the finally block deletes whether or not
			// isValid throws.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (isEmpty);
				// The Java isValid implementation decides; isEmpty is passed to it as the second
				// argument.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isValid_Ljava_lang_CharSequence_Z, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
	}
}
