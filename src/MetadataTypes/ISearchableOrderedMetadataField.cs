/*
 * Binds the Java SearchableOrderedMetadataField interface, another member-less subtype of
 * IMetadataField. The internal invoker below supplies the concrete class that GetObject
 * instantiates when a Java object is requested as this interface.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive.MetadataTypes {

	[Register ("com/google/android/gms/drive/metadata/SearchableOrderedMetadataField", "", "Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataFieldInvoker")]
	public partial interface ISearchableOrderedMetadataField : IMetadataField {
	}

	[global::Android.Runtime.Register ("com/google/android/gms/drive/metadata/SearchableOrderedMetadataField", DoNotGenerateAcw=true)]
	internal class ISearchableOrderedMetadataFieldInvoker : global::Java.Lang.Object, ISearchableOrderedMetadataField {

		public ISearchableOrderedMetadataFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
