/*
 * Wraps a Java DriveId reference, offering only the wrapping constructor that GetObject calls to
 * build a peer.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive {

	[global::Android.Runtime.Register ("com/google/android/gms/drive/DriveId", DoNotGenerateAcw=true)]
	public class DriveId : global::Java.Lang.Object {

		protected DriveId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
