/*
 * Stand-in of Mono.Android's JNIEnv, not the real JNI: each call works on the in-memory VM in
 * JavaVM.cs. Only the members and overloads that the bindings, their example and tests call.
 */
using System;
using Stubs.Jvm;

namespace Android.Runtime {

	public static class JNIEnv {

		/// <summary>
		/// An unknown class name throws TypeLoadException here, where JNI's FindClass raises
		/// NoClassDefFoundError.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = Vm.NewRef (Vm.FindClass (classname));
			return cachedJniClassHandle;
		}

		/// <summary>
		/// A missing method throws MissingMethodException here, where JNI's GetMethodID raises
		/// NoSuchMethodError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return Vm.MethodId (kls, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			JavaClass c = Vm.Class (jclass);
			// A missing field, or one with another descriptor, throws MissingFieldException here,
			// where JNI's GetStaticFieldID raises NoSuchFieldError.
			if (!c.Fields.TryGetValue (name, out StaticField field) || field.Descriptor != sig)
				throw new MissingFieldException (c.Name, name + " " + sig);
			return (IntPtr) (Vm.StaticFields.IndexOf (field) + 1);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return Vm.NewRef (Vm.StaticFields [(int) jfieldID - 1].Value);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			Vm.StaticFields [(int) jfieldID - 1].Value = Vm.Object (val);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			return Vm.NewRef (new JavaObject (Vm.ClassFor (type)));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			JavaObject self = Vm.Object (instance);
			Vm.Invoke (self, self.Class, "<init>", jniCtorSignature, Vm.Arguments (jniCtorSignature, constructorParameters));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			return Vm.NewRef (new JavaObject (Vm.Class (jclass)));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			Vm.Call (instance, jclass, constructorId, constructorParameters);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return Vm.NewRef (Vm.Call (jobject, IntPtr.Zero, jmethod, parms));
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return Vm.NewRef (Vm.Call (jobject, jclass, jmethod, parms));
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) Vm.Call (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) Vm.Call (jobject, jclass, jmethod, parms);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (int) Vm.Call (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (int) Vm.Call (jobject, jclass, jmethod, parms);
		}

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (long) Vm.Call (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (long) Vm.Call (jobject, jclass, jmethod, parms);
		}

		public static IntPtr NewString (string text)
		{
			return Vm.NewRef (Vm.FromManaged (text));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			string text = (string) Vm.Object (value).Value;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			Vm.DeleteRef (jobject);
		}
	}
}
