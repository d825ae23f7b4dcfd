using System;
using Android.Runtime;

namespace Ixnenia.MaterialEditText {

	public partial class MaterialEditText {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixnenia.materialedittext']/interface[@name='MaterialEditText.FloatingLabelType']"
		[Register ("com/ixnenia/materialedittext/MaterialEditText$FloatingLabelType", "", "Ixnenia.MaterialEditText.MaterialEditText/IFloatingLabelTypeInvoker")]
		public partial interface IFloatingLabelType : global::Java.Lang.Annotation.IAnnotation {
		}
	}

	public partial class MaterialMultiAutoCompleteTextView {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ixnenia.materialedittext']/interface[@name='MaterialMultiAutoCompleteTextView.FloatingLabelType']"
		[Register ("com/ixnenia/materialedittext/MaterialMultiAutoCompleteTextView$FloatingLabelType", "", "Ixnenia.MaterialEditText.MaterialMultiAutoCompleteTextView/IFloatingLabelTypeInvoker")]
		public partial interface IFloatingLabelType : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
