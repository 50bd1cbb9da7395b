/*
 * Marker binding for the Java MetadataField interface, declaring no members. The internal invoker
 * named in its Register attribute gives a concrete peer for any Java object handed back under this
 * interface type.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive.MetadataTypes {

	[Register ("com/google/android/gms/drive/metadata/MetadataField", "", "Android.Gms.Drive.MetadataTypes.IMetadataFieldInvoker")]
	public partial interface IMetadataField : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/google/android/gms/drive/metadata/MetadataField", DoNotGenerateAcw=true)]
	internal class IMetadataFieldInvoker : global::Java.Lang.Object, IMetadataField {

		public IMetadataFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
