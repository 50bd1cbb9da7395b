/*
 * Binds the Java SearchableCollectionMetadataField interface as a member-less subtype of
 * IMetadataField. Its invoker gives a concrete peer, so a Java object of this type, such as
 * SearchableField.Parents in the tests, can be wrapped and checked against the interface.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive.MetadataTypes {

	[Register ("com/google/android/gms/drive/metadata/SearchableCollectionMetadataField", "", "Android.Gms.Drive.MetadataTypes.ISearchableCollectionMetadataFieldInvoker")]
	public partial interface ISearchableCollectionMetadataField : IMetadataField {
	}

	[global::Android.Runtime.Register ("com/google/android/gms/drive/metadata/SearchableCollectionMetadataField", DoNotGenerateAcw=true)]
	internal class ISearchableCollectionMetadataFieldInvoker : global::Java.Lang.Object, ISearchableCollectionMetadataField {

		public ISearchableCollectionMetadataFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
