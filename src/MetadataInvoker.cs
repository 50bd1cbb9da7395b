/*
 * Concrete wrapper built when a Java object is requested as the abstract Metadata. Each of its
 * three overrides looks up its Java method ID on first use and caches it in a static field. It
 * then calls the method virtually on the wrapped handle, so the Java object's own class supplies
 * the body. Object results arrive as local references, which GetObject takes over with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive {

	[global::Android.Runtime.Register ("com/google/android/gms/drive/Metadata", DoNotGenerateAcw=true)]
	internal class MetadataInvoker : Metadata {

		public MetadataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (MetadataInvoker); }
		}

		static IntPtr id_a_Lcom_google_android_gms_drive_metadata_MetadataField_;
		[Register ("a", "(Lcom/google/android/gms/drive/metadata/MetadataField;)Ljava/lang/Object;", "GetA_Lcom_google_android_gms_drive_metadata_MetadataField_Handler")]
		protected override global::Java.Lang.Object A (global::Android.Gms.Drive.MetadataTypes.IMetadataField p0)
		{
			if (id_a_Lcom_google_android_gms_drive_metadata_MetadataField_ == IntPtr.Zero)
				id_a_Lcom_google_android_gms_drive_metadata_MetadataField_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/google/android/gms/drive/metadata/MetadataField;)Ljava/lang/Object;");
			// A null p0 is passed as a null reference, and a null Java result comes back as null
			// from GetObject.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_a_Lcom_google_android_gms_drive_metadata_MetadataField_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_isDataValid;
		public override bool IsDataValid {
			[Register ("isDataValid", "()Z", "GetIsDataValidHandler")]
			get {
				if (id_isDataValid == IntPtr.Zero)
					id_isDataValid = JNIEnv.GetMethodID (class_ref, "isDataValid", "()Z");
				// No class is passed, so a Java subclass's isDataValid runs rather than the
				// abstract declaration.
				return JNIEnv.CallBooleanMethod (Handle, id_isDataValid);
			}
		}

		static IntPtr id_freeze;
		public override global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			// The result is typed only as Java.Lang.Object, so callers must JavaCast it to
			// Metadata.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
