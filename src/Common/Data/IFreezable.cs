/*
 * Managed view of the Java Freezable interface, whose Freeze returns an untyped Java object.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Common.Data {

	[Register ("com/google/android/gms/common/data/Freezable")]
	public partial interface IFreezable : IJavaObject {

		global::Java.Lang.Object Freeze ();
	}
}
