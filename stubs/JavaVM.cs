/*
 * Stand-in of the Java VM, not a real one: an in-memory heap of Java objects and classes. JNI
 * references are indexes into one reference table; a method ID or field ID indexes the VM's list
 * of methods or static fields. Method bodies are managed delegates; a managed subclass of a
 * registered binding type gets a Java class of its own whose native methods run the delegates
 * that the binding's connectors return.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Stubs.Jvm {

	internal delegate object MethodBody (JavaObject self, object [] args);

	internal sealed class JavaObject {
		public readonly JavaClass Class;
		public object Value;

		public JavaObject (JavaClass javaClass, object value = null)
		{
			Class = javaClass;
			Value = value;
		}
	}

	internal sealed class JavaMethod {
		public string Name, Signature;
		/// <summary>Null for an abstract method.</summary>
		public MethodBody Body;
	}

	internal sealed class StaticField {
		public string Descriptor;
		public JavaObject Value;
	}

	internal sealed class JavaClass {
		public readonly string Name;
		public readonly JavaClass Super;
		readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> ();
		public readonly Dictionary<string, StaticField> Fields = new Dictionary<string, StaticField> ();

		public JavaClass (string name, JavaClass super)
		{
			Name = name;
			Super = super;
		}

		public void Define (string name, string signature, MethodBody body)
		{
			var method = new JavaMethod { Name = name, Signature = signature, Body = body };
			methods [name + signature] = method;
			Vm.Methods.Add (method);
		}

		public bool Declares (string name, string signature)
		{
			return methods.ContainsKey (name + signature);
		}

		public JavaMethod Find (string name, string signature)
		{
			for (JavaClass c = this; c != null; c = c.Super)
				if (c.methods.TryGetValue (name + signature, out JavaMethod method))
					return method;
			return null;
		}

		public void DefineStatic (string name, string descriptor, JavaObject value)
		{
			var field = new StaticField { Descriptor = descriptor, Value = value };
			Fields [name] = field;
			Vm.StaticFields.Add (field);
		}
	}

	internal static class Vm {
		internal static readonly List<JavaMethod> Methods = new List<JavaMethod> ();
		internal static readonly List<StaticField> StaticFields = new List<StaticField> ();
		static readonly List<object> references = new List<object> { null };
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> managed_classes = new Dictionary<Type, JavaClass> ();
		internal static readonly JavaClass ObjectClass, StringClass;
		static readonly JavaClass boolean_class, integer_class, long_class;

		static Vm ()
		{
			ObjectClass = Define ("java/lang/Object", null);
			ObjectClass.Define ("<init>", "()V", (self, args) => null);
			StringClass = Define ("java/lang/String", ObjectClass);
			boolean_class = Define ("java/lang/Boolean", ObjectClass);
			integer_class = Define ("java/lang/Integer", ObjectClass);
			long_class = Define ("java/lang/Long", ObjectClass);
			JavaClass date = Define ("java/util/Date", ObjectClass);
			date.Define ("<init>", "(J)V", (self, args) => self.Value = args [0]);
			date.Define ("getTime", "()J", (self, args) => self.Value);
			Stubs.Library.Load ();
		}

		internal static JavaClass Define (string name, JavaClass super)
		{
			return classes [name] = new JavaClass (name, super);
		}

		internal static JavaClass FindClass (string name)
		{
			return classes.TryGetValue (name, out JavaClass c) ? c : throw new TypeLoadException ("Java class not found: " + name);
		}

		internal static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			references.Add (target);
			return (IntPtr) (references.Count - 1);
		}

		internal static object Deref (IntPtr reference)
		{
			if (reference == IntPtr.Zero)
				return null;
			return references [(int) reference] ?? throw new ArgumentException ("Deleted JNI reference: " + reference);
		}

		internal static JavaObject Object (IntPtr reference)
		{
			return (JavaObject) Deref (reference);
		}

		internal static JavaClass Class (IntPtr reference)
		{
			return (JavaClass) Deref (reference);
		}

		internal static void DeleteRef (IntPtr reference)
		{
			if (reference != IntPtr.Zero)
				references [(int) reference] = null;
		}

		/// <summary>
		/// The Java object for a managed value: a string, a boxed bool, int or long, or the object
		/// behind a managed peer.
		/// </summary>
		internal static JavaObject FromManaged (object value)
		{
			switch (value) {
			case null:
				return null;
			case string s:
				return new JavaObject (StringClass, s);
			case bool z:
				return new JavaObject (boolean_class, z);
			case int i:
				return new JavaObject (integer_class, i);
			case long j:
				return new JavaObject (long_class, j);
			case IJavaObject peer:
				return (JavaObject) Deref (peer.Handle);
			default:
				throw new ArgumentException ("No Java type for " + value.GetType ());
			}
		}

		/// <summary>
		/// Runs the body of name+signature found from the given class: the object's own class for a
		/// virtual call, the named class for a non-virtual one.
		/// </summary>
		internal static object Invoke (JavaObject self, JavaClass from, string name, string signature, object [] args)
		{
			MethodBody body = from.Find (name, signature)?.Body ?? throw new MissingMethodException (from.Name, name + signature);
			return body (self, args);
		}

		internal static object Call (IntPtr instance, IntPtr jclass, IntPtr jmethod, JValue [] parms)
		{
			JavaObject self = Object (instance);
			JavaMethod method = Methods [(int) jmethod - 1];
			JavaClass from = jclass == IntPtr.Zero ? self.Class : Class (jclass);
			return Invoke (self, from, method.Name, method.Signature, Arguments (method.Signature, parms));
		}

		internal static IntPtr MethodId (IntPtr jclass, string name, string signature)
		{
			JavaClass c = Class (jclass);
			JavaMethod method = c.Find (name, signature) ?? throw new MissingMethodException (c.Name, name + signature);
			return (IntPtr) (Methods.IndexOf (method) + 1);
		}

		/// <summary>
		/// Reads each JValue as the parameter type in the signature calls for.
		/// </summary>
		internal static object [] Arguments (string signature, JValue [] parms)
		{
			var args = new List<object> ();
			for (int i = 1; signature [i] != ')'; i++) {
				char type = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				JValue value = parms [args.Count];
				args.Add (type == 'J' ? (object) value.j : Deref (value.l));
			}
			return args.ToArray ();
		}

		/// <summary>
		/// The Java class of a managed subclass, made on first use: its superclass is the Java class
		/// of the nearest registered base, and each registered member that the managed type overrides
		/// becomes a native method bound to the delegate that the member's connector returns.
		/// </summary>
		internal static JavaClass ClassFor (Type type)
		{
			if (managed_classes.TryGetValue (type, out JavaClass javaClass))
				return javaClass;
			Type registered = type.BaseType;
			RegisterAttribute register;
			while ((register = registered.GetCustomAttribute<RegisterAttribute> (false)) == null)
				registered = registered.BaseType;
			javaClass = new JavaClass (type.FullName.Replace ('.', '/'), FindClass (register.Name));
			const BindingFlags declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type t = type; t != registered; t = t.BaseType) {
				foreach (MethodInfo method in t.GetMethods (declared)) {
					MethodInfo definition = method.GetBaseDefinition ();
					RegisterAttribute member = definition.GetCustomAttribute<RegisterAttribute> (false);
					if (string.IsNullOrEmpty (member?.Connector) || javaClass.Declares (member.Name, member.Signature))
						continue;
					MethodInfo connector = definition.DeclaringType.GetMethod (member.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					javaClass.Define (member.Name, member.Signature, Native ((Delegate) connector.Invoke (null, null)));
				}
			}
			return managed_classes [type] = javaClass;
		}

		/// <summary>
		/// A native method: the delegate gets (jnienv, this, args) as local references, which are
		/// deleted when it returns, as is the reference it returns.
		/// </summary>
		static MethodBody Native (Delegate callback)
		{
			return (self, args) => {
				var locals = new List<IntPtr> { NewRef (self) };
				var call = new List<object> { IntPtr.Zero, locals [0] };
				foreach (object arg in args) {
					if (arg == null || arg is JavaObject) {
						locals.Add (NewRef (arg));
						call.Add (locals [locals.Count - 1]);
					} else
						call.Add (arg);
				}
				object result = callback.DynamicInvoke (call.ToArray ());
				locals.ForEach (DeleteRef);
				if (result is IntPtr reference) {
					result = Deref (reference);
					DeleteRef (reference);
				}
				return result;
			};
		}
	}
}
