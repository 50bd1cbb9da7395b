/*
 * Stand-in of Mono.Android's Java.Lang.Object, Java.Util.Date and Java.Interop, not the real ones:
 * peers of Java objects in the in-memory VM of JavaVM.cs, with only the members that the bindings,
 * their example and tests call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Stubs.Jvm;

namespace Java.Lang {

	/// <summary>
	/// A managed peer of a Java object. The peer table maps each Java object to its peers, so that
	/// GetObject hands back an existing peer that fits before it makes a new one.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		static readonly Dictionary<object, List<Object>> peers = new Dictionary<object, List<Object>> (ReferenceEqualityComparer.Instance);
		static IntPtr java_class_handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			object target = Vm.Deref (value);
			Handle = Vm.NewRef (target);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			if (!peers.TryGetValue (target, out List<Object> list))
				peers [target] = list = new List<Object> ();
			list.Add (this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// An existing peer of the Java object that is a T; else a new one made with the wrapping
		/// constructor of T, or of T's invoker when T is abstract or an interface.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			T peer = peers.TryGetValue (Vm.Deref (handle), out List<Object> list) ? list.OfType<T> ().FirstOrDefault () : null;
			if (peer != null) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			Type type = typeof (T);
			if (type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			const BindingFlags constructors = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (T) Activator.CreateInstance (type, constructors, null, new object [] { handle, transfer }, null);
		}

		public override bool Equals (object obj)
		{
			return obj is Object other && Vm.Deref (Handle) == Vm.Deref (other.Handle);
		}

		public override int GetHashCode ()
		{
			return RuntimeHelpers.GetHashCode (Vm.Deref (Handle));
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : new Object (Vm.NewRef (Vm.FromManaged (value)), JniHandleOwnership.TransferLocalRef);
		}

		public static implicit operator Object (bool value)
		{
			return new Object (Vm.NewRef (Vm.FromManaged (value)), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Java.Util {

	[Register ("java/util/Date", DoNotGenerateAcw=true)]
	public class Date : Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/util/Date", ref java_class_handle); }
		}

		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_J;
		public Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_J, new JValue (date)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, new JValue (date));
		}

		static IntPtr id_getTime;
		public virtual long Time {
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTime);
			}
		}
	}
}

namespace Java.Interop {

	public static class JavaObjectExtensions {

		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			return instance == null ? null : Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
		}
	}
}
