/*
 * Binds the Java SearchableMetadataField interface as an IMetadataField with no members of its
 * own. The invoker lets GetObject wrap such Java objects, as with the Title field that the tests
 * read into this type.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive.MetadataTypes {

	[Register ("com/google/android/gms/drive/metadata/SearchableMetadataField", "", "Android.Gms.Drive.MetadataTypes.ISearchableMetadataFieldInvoker")]
	public partial interface ISearchableMetadataField : IMetadataField {
	}

	[global::Android.Runtime.Register ("com/google/android/gms/drive/metadata/SearchableMetadataField", DoNotGenerateAcw=true)]
	internal class ISearchableMetadataFieldInvoker : global::Java.Lang.Object, ISearchableMetadataField {

		public ISearchableMetadataFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
