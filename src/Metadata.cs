/*
 * Wraps a Java metadata object for a cloud-drive file or folder so managed code can read its
 * links, dates, size, type and state flags, and lets managed subclasses answer the same queries
 * when Java asks. Each property getter looks up and caches its Java method ID on first use, calls
 * that method on the wrapped handle, and turns the returned string, date, id or primitive into a
 * managed value. For the reverse direction, a static handler getter builds a delegate around a
 * static n_ callback; the callback finds the managed object bound to the Java `this` and reads the
 * same virtual property. All shared state is static: the class reference, the method IDs and the
 * delegates, each filled lazily and then reused by every instance. A subclass must supply
 * IsDataValid, Freeze and the abstract one-parameter method registered as "a".
 */
using System;
using Android.Runtime;

namespace Android.Gms.Drive {

	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being produced for this type, so
	/// the registered name binds it to the existing Java class. IFreezable is satisfied through the
	/// explicit Freeze implementation at the end of the class.
	/// </summary>
	[Android.Runtime.Register ("com/google/android/gms/drive/Metadata", DoNotGenerateAcw=true)]
	public abstract class Metadata : Java.Lang.Object, Android.Gms.Common.Data.IFreezable {

		/// <summary>
		/// Holds the Java class reference once it has been found, and stays zero until then.
		/// FindClass writes into it through the ref parameter, so only the first lookup pays for
		/// the search.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class resolves against this reference. Because the field
		/// behind it is static, one lookup serves all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/drive/Metadata", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class whose method bodies the non-virtual branch of each getter runs
		/// when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(). On a match it uses a plain virtual Java call;
		/// otherwise it calls the Java base method non-virtually.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Metadata); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument decides whether the wrapper takes over the incoming JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		/// The registration maps this constructor to the Java no-argument constructor, whose JNI
		/// signature "()V" means no parameters and a void result.
		/// </summary>
		[Android.Runtime.Register (".ctor", "()V", "")]
		public Metadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object existed before managed construction ran.
			// Returning here keeps a second Java object from being made for the same managed
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, so Java calls on it can reach the managed overrides through the registered
			// callbacks.
			if (GetType () != typeof (Metadata)) {
				// StartCreateInstance allocates the Java object, and TransferLocalRef makes this
				// wrapper own the returned local reference. SetHandle runs before
				// FinishCreateInstance, so the managed object is already bound to its Java object
				// when the Java constructor body runs on the next line.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Holds the delegate that Java's native method for getAlternateLink is bound to. Keeping
		/// it in a static field means it is built once and stays referenced for as long as the type
		/// is loaded.
		/// </summary>
		static Delegate cb_getAlternateLink;
		/// <summary>
		/// The runtime reaches this method through the name given as the third argument of the
		/// getter's Register attribute, when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetAlternateLinkHandler ()
		{
			// The delegate is built only on first use. JNINativeWrapper.CreateDelegate wraps
			// n_GetAlternateLink so that a managed exception thrown inside it is handed to the
			// runtime rather than unwinding straight through the JNI frame.
			if (cb_getAlternateLink == null)
				cb_getAlternateLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlternateLink);
			return cb_getAlternateLink;
		}

		/// <summary>
		/// Java calls this entry point. jnienv is the JNI environment pointer, and native__this is
		/// the Java object whose managed peer is asked.
		/// </summary>
		static IntPtr n_GetAlternateLink (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the `this` reference belongs to the JNI caller and is
			// valid only for this call. The lookup returns the managed object already bound to it.
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means a managed override decides what Java receives.
			// NewString copies the managed string into a new Java string, and that local reference
			// is returned.
			return JNIEnv.NewString (__this.AlternateLink);
		}

		/// <summary>
		/// Cached method ID for getAlternateLink, which stays zero until the getter's first run.
		/// </summary>
		static IntPtr id_getAlternateLink;
		/// <summary>
		/// Every getter in this class follows the same steps: cache the method ID, choose virtual
		/// or non-virtual dispatch, then convert the JNI result into a managed value.
		/// </summary>
		public virtual string AlternateLink {
			[Android.Runtime.Register ("getAlternateLink", "()Ljava/lang/String;", "GetGetAlternateLinkHandler")]
			get {
				// The ID is looked up on class_ref. A method ID found on a class is also valid for
				// objects of its Java subclasses, so one cached value serves every instance.
				if (id_getAlternateLink == IntPtr.Zero)
					id_getAlternateLink = JNIEnv.GetMethodID (class_ref, "getAlternateLink", "()Ljava/lang/String;");
				// On a type match, the virtual call lets Java dispatch normally. For a managed
				// subclass, a virtual call would reach the subclass's Java override, which calls
				// n_GetAlternateLink, which runs the managed override again; calling the base body
				// non-virtually avoids that loop when an override uses base.AlternateLink. With
				// TransferLocalRef, GetString copies the Java string and then releases the local
				// reference, so repeated reads do not pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlternateLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlternateLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The Register attribute maps this constant to the Java field of the same name. Because it
		/// is a C# const, the value 1 is copied into calling assemblies when they are built.
		/// </summary>
		[Android.Runtime.Register ("CONTENT_AVAILABLE_LOCALLY")]
		public const int ContentAvailableLocally = 1;

		/// <summary>
		/// The value 0 is mapped the same way. Callers hold the number itself rather than reading
		/// the Java field at run time.
		/// </summary>
		[Android.Runtime.Register ("CONTENT_NOT_AVAILABLE_LOCALLY")]
		public const int ContentNotAvailableLocally = 0;

		/// <summary>
		/// Delegate cache for getContentAvailability. An int result needs no reference handling on
		/// the return path.
		/// </summary>
		static Delegate cb_getContentAvailability;
		static Delegate GetGetContentAvailabilityHandler ()
		{
			if (cb_getContentAvailability == null)
				cb_getContentAvailability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentAvailability);
			return cb_getContentAvailability;
		}

		/// <summary>
		/// The int goes back to Java unchanged. A primitive result creates no local reference, so
		/// nothing has to be released.
		/// </summary>
		static int n_GetContentAvailability (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContentAvailability;
		}

		static IntPtr id_getContentAvailability;
		/// <summary>
		/// The JNI signature "()I" means no parameters and a 32-bit int result, which matches C#
		/// int exactly.
		/// </summary>
		public virtual int ContentAvailability {
			[Android.Runtime.Register ("getContentAvailability", "()I", "GetGetContentAvailabilityHandler")]
			get {
				if (id_getContentAvailability == IntPtr.Zero)
					id_getContentAvailability = JNIEnv.GetMethodID (class_ref, "getContentAvailability", "()I");
				// CallIntMethod returns the value directly. The non-virtual branch looks the ID up
				// on ThresholdClass on every call, while the virtual branch reuses the cached
				// field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getContentAvailability);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentAvailability", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getCreatedDate, which returns a Java object rather than a string.
		/// </summary>
		static Delegate cb_getCreatedDate;
		static Delegate GetGetCreatedDateHandler ()
		{
			if (cb_getCreatedDate == null)
				cb_getCreatedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatedDate);
			return cb_getCreatedDate;
		}

		/// <summary>
		/// The callback returns a Java object reference instead of a copied value.
		/// </summary>
		static IntPtr n_GetCreatedDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Java object behind the managed
			// Date wrapper, so the object itself is not converted to another type.
			return JNIEnv.ToLocalJniHandle (__this.CreatedDate);
		}

		static IntPtr id_getCreatedDate;
		/// <summary>
		/// The result is a java.util.Date wrapper, not a System.DateTime, so any conversion is left
		/// to the caller.
		/// </summary>
		public virtual Java.Util.Date CreatedDate {
			[Android.Runtime.Register ("getCreatedDate", "()Ljava/util/Date;", "GetGetCreatedDateHandler")]
			get {
				if (id_getCreatedDate == IntPtr.Zero)
					id_getCreatedDate = JNIEnv.GetMethodID (class_ref, "getCreatedDate", "()Ljava/util/Date;");
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef and picks the managed wrapper type for the Java object.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getCreatedDate), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDescription. Its string path matches AlternateLink: NewString on
		/// the way out and GetString on the way in.
		/// </summary>
		static Delegate cb_getDescription;
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Java receives a new Java string built from whatever the managed Description property
		/// returns.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}

		static IntPtr id_getDescription;
		/// <summary>
		/// "()Ljava/lang/String;" means no parameters and a java.lang.String result; the L…; form
		/// is how JNI names object types.
		/// </summary>
		public virtual string Description {
			[Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDriveId. Like the date properties, it returns a wrapped Java
		/// object rather than a string.
		/// </summary>
		static Delegate cb_getDriveId;
		static Delegate GetGetDriveIdHandler ()
		{
			if (cb_getDriveId == null)
				cb_getDriveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDriveId);
			return cb_getDriveId;
		}

		/// <summary>
		/// The callback passes the Java reference behind the managed DriveId wrapper back to Java.
		/// </summary>
		static IntPtr n_GetDriveId (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DriveId);
		}

		static IntPtr id_getDriveId;
		/// <summary>
		/// The getter returns the managed DriveId wrapper for the Java object that getDriveId
		/// returns.
		/// </summary>
		public virtual Android.Gms.Drive.DriveId DriveId {
			[Android.Runtime.Register ("getDriveId", "()Lcom/google/android/gms/drive/DriveId;", "GetGetDriveIdHandler")]
			get {
				if (id_getDriveId == IntPtr.Zero)
					id_getDriveId = JNIEnv.GetMethodID (class_ref, "getDriveId", "()Lcom/google/android/gms/drive/DriveId;");
				// The generic argument tells GetObject which managed wrapper type to produce.
				// TransferLocalRef lets it take over the returned local reference.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Android.Gms.Drive.DriveId> (JNIEnv.CallObjectMethod (Handle, id_getDriveId), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Android.Gms.Drive.DriveId> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDriveId", "()Lcom/google/android/gms/drive/DriveId;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getEmbedLink, which uses the same string marshaling as the other link
		/// properties.
		/// </summary>
		static Delegate cb_getEmbedLink;
		static Delegate GetGetEmbedLinkHandler ()
		{
			if (cb_getEmbedLink == null)
				cb_getEmbedLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmbedLink);
			return cb_getEmbedLink;
		}

		static IntPtr n_GetEmbedLink (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EmbedLink);
		}

		static IntPtr id_getEmbedLink;
		/// <summary>
		/// Each read makes a fresh JNI call, so the result reflects the Java object at that moment
		/// rather than a managed copy.
		/// </summary>
		public virtual string EmbedLink {
			[Android.Runtime.Register ("getEmbedLink", "()Ljava/lang/String;", "GetGetEmbedLinkHandler")]
			get {
				if (id_getEmbedLink == IntPtr.Zero)
					id_getEmbedLink = JNIEnv.GetMethodID (class_ref, "getEmbedLink", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEmbedLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmbedLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getFileExtension.
		/// </summary>
		static Delegate cb_getFileExtension;
		static Delegate GetGetFileExtensionHandler ()
		{
			if (cb_getFileExtension == null)
				cb_getFileExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileExtension);
			return cb_getFileExtension;
		}

		static IntPtr n_GetFileExtension (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FileExtension);
		}

		static IntPtr id_getFileExtension;
		/// <summary>
		/// FileExtension is a string property with the same two dispatch branches and string
		/// conversion as Title and MimeType.
		/// </summary>
		public virtual string FileExtension {
			[Android.Runtime.Register ("getFileExtension", "()Ljava/lang/String;", "GetGetFileExtensionHandler")]
			get {
				if (id_getFileExtension == IntPtr.Zero)
					id_getFileExtension = JNIEnv.GetMethodID (class_ref, "getFileExtension", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFileExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getFileSize. Its long result, like an int, is returned by value with
		/// no reference handling.
		/// </summary>
		static Delegate cb_getFileSize;
		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFileSize);
			return cb_getFileSize;
		}

		static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FileSize;
		}

		static IntPtr id_getFileSize;
		/// <summary>
		/// "()J" is JNI's signature for a 64-bit long, which maps to C# long. For example, 5 GiB is
		/// 5368709120 bytes, which is more than int's maximum of 2147483647 but fits in a long.
		/// </summary>
		public virtual long FileSize {
			[Android.Runtime.Register ("getFileSize", "()J", "GetGetFileSizeHandler")]
			get {
				if (id_getFileSize == IntPtr.Zero)
					id_getFileSize = JNIEnv.GetMethodID (class_ref, "getFileSize", "()J");
				// CallLongMethod carries the full 64 bits. The non-virtual branch calls
				// CallNonvirtualLongMethod with the base class's method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getFileSize);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileSize", "()J"));
			}
		}

		/// <summary>
		/// Delegate cache for isEditable. Boolean callbacks use Func&lt;IntPtr, IntPtr, bool&gt;,
		/// so the delegate's return value becomes the Java boolean result.
		/// </summary>
		static Delegate cb_isEditable;
		static Delegate GetIsEditableHandler ()
		{
			if (cb_isEditable == null)
				cb_isEditable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEditable);
			return cb_isEditable;
		}

		static bool n_IsEditable (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEditable;
		}

		static IntPtr id_isEditable;
		/// <summary>
		/// "()Z" is JNI's signature for a boolean result. The Java method name is isEditable rather
		/// than getEditable, and the Register attribute has to match that name exactly.
		/// </summary>
		public virtual bool IsEditable {
			[Android.Runtime.Register ("isEditable", "()Z", "GetIsEditableHandler")]
			get {
				if (id_isEditable == IntPtr.Zero)
					id_isEditable = JNIEnv.GetMethodID (class_ref, "isEditable", "()Z");
				// CallBooleanMethod turns the Java boolean into a C# bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEditable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEditable", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isFolder, built only on first request.
		/// </summary>
		static Delegate cb_isFolder;
		static Delegate GetIsFolderHandler ()
		{
			if (cb_isFolder == null)
				cb_isFolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFolder);
			return cb_isFolder;
		}

		static bool n_IsFolder (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFolder;
		}

		static IntPtr id_isFolder;
		/// <summary>
		/// IsFolder is a boolean flag with the same two dispatch branches as IsEditable.
		/// </summary>
		public virtual bool IsFolder {
			[Android.Runtime.Register ("isFolder", "()Z", "GetIsFolderHandler")]
			get {
				if (id_isFolder == IntPtr.Zero)
					id_isFolder = JNIEnv.GetMethodID (class_ref, "isFolder", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isFolder);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFolder", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isInAppFolder.
		/// </summary>
		static Delegate cb_isInAppFolder;
		static Delegate GetIsInAppFolderHandler ()
		{
			if (cb_isInAppFolder == null)
				cb_isInAppFolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInAppFolder);
			return cb_isInAppFolder;
		}

		static bool n_IsInAppFolder (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInAppFolder;
		}

		static IntPtr id_isInAppFolder;
		/// <summary>
		/// Each boolean flag reads straight from Java on every access and keeps no cached value of
		/// its own; only the method ID is stored.
		/// </summary>
		public virtual bool IsInAppFolder {
			[Android.Runtime.Register ("isInAppFolder", "()Z", "GetIsInAppFolderHandler")]
			get {
				if (id_isInAppFolder == IntPtr.Zero)
					id_isInAppFolder = JNIEnv.GetMethodID (class_ref, "isInAppFolder", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInAppFolder);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInAppFolder", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isPinnable.
		/// </summary>
		static Delegate cb_isPinnable;
		static Delegate GetIsPinnableHandler ()
		{
			if (cb_isPinnable == null)
				cb_isPinnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPinnable);
			return cb_isPinnable;
		}

		static bool n_IsPinnable (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPinnable;
		}

		static IntPtr id_isPinnable;
		/// <summary>
		/// IsPinnable and IsPinned each make their own Java call, so reading both means two
		/// separate calls on the handle.
		/// </summary>
		public virtual bool IsPinnable {
			[Android.Runtime.Register ("isPinnable", "()Z", "GetIsPinnableHandler")]
			get {
				if (id_isPinnable == IntPtr.Zero)
					id_isPinnable = JNIEnv.GetMethodID (class_ref, "isPinnable", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPinnable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPinnable", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isPinned.
		/// </summary>
		static Delegate cb_isPinned;
		static Delegate GetIsPinnedHandler ()
		{
			if (cb_isPinned == null)
				cb_isPinned = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPinned);
			return cb_isPinned;
		}

		static bool n_IsPinned (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPinned;
		}

		static IntPtr id_isPinned;
		public virtual bool IsPinned {
			[Android.Runtime.Register ("isPinned", "()Z", "GetIsPinnedHandler")]
			get {
				if (id_isPinned == IntPtr.Zero)
					id_isPinned = JNIEnv.GetMethodID (class_ref, "isPinned", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPinned);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPinned", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isRestricted.
		/// </summary>
		static Delegate cb_isRestricted;
		static Delegate GetIsRestrictedHandler ()
		{
			if (cb_isRestricted == null)
				cb_isRestricted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRestricted);
			return cb_isRestricted;
		}

		static bool n_IsRestricted (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRestricted;
		}

		static IntPtr id_isRestricted;
		/// <summary>
		/// IsRestricted is a boolean flag read through the same cached-ID and dispatch steps as the
		/// other flags.
		/// </summary>
		public virtual bool IsRestricted {
			[Android.Runtime.Register ("isRestricted", "()Z", "GetIsRestrictedHandler")]
			get {
				if (id_isRestricted == IntPtr.Zero)
					id_isRestricted = JNIEnv.GetMethodID (class_ref, "isRestricted", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRestricted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRestricted", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isShared.
		/// </summary>
		static Delegate cb_isShared;
		static Delegate GetIsSharedHandler ()
		{
			if (cb_isShared == null)
				cb_isShared = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShared);
			return cb_isShared;
		}

		static bool n_IsShared (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShared;
		}

		static IntPtr id_isShared;
		/// <summary>
		/// IsShared is a boolean flag, and only the virtual branch uses the cached id_isShared.
		/// </summary>
		public virtual bool IsShared {
			[Android.Runtime.Register ("isShared", "()Z", "GetIsSharedHandler")]
			get {
				if (id_isShared == IntPtr.Zero)
					id_isShared = JNIEnv.GetMethodID (class_ref, "isShared", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isShared);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShared", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isStarred.
		/// </summary>
		static Delegate cb_isStarred;
		static Delegate GetIsStarredHandler ()
		{
			if (cb_isStarred == null)
				cb_isStarred = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarred);
			return cb_isStarred;
		}

		static bool n_IsStarred (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarred;
		}

		static IntPtr id_isStarred;
		public virtual bool IsStarred {
			[Android.Runtime.Register ("isStarred", "()Z", "GetIsStarredHandler")]
			get {
				if (id_isStarred == IntPtr.Zero)
					id_isStarred = JNIEnv.GetMethodID (class_ref, "isStarred", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isStarred);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStarred", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isTrashed.
		/// </summary>
		static Delegate cb_isTrashed;
		static Delegate GetIsTrashedHandler ()
		{
			if (cb_isTrashed == null)
				cb_isTrashed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrashed);
			return cb_isTrashed;
		}

		static bool n_IsTrashed (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTrashed;
		}

		static IntPtr id_isTrashed;
		/// <summary>
		/// IsTrashed is a boolean flag with the same dispatch rules as IsShared.
		/// </summary>
		public virtual bool IsTrashed {
			[Android.Runtime.Register ("isTrashed", "()Z", "GetIsTrashedHandler")]
			get {
				if (id_isTrashed == IntPtr.Zero)
					id_isTrashed = JNIEnv.GetMethodID (class_ref, "isTrashed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isTrashed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTrashed", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isViewed.
		/// </summary>
		static Delegate cb_isViewed;
		static Delegate GetIsViewedHandler ()
		{
			if (cb_isViewed == null)
				cb_isViewed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsViewed);
			return cb_isViewed;
		}

		static bool n_IsViewed (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsViewed;
		}

		static IntPtr id_isViewed;
		/// <summary>
		/// IsViewed is a boolean flag. The date properties that follow use java.util.Date rather
		/// than bool.
		/// </summary>
		public virtual bool IsViewed {
			[Android.Runtime.Register ("isViewed", "()Z", "GetIsViewedHandler")]
			get {
				if (id_isViewed == IntPtr.Zero)
					id_isViewed = JNIEnv.GetMethodID (class_ref, "isViewed", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isViewed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isViewed", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getLastViewedByMeDate, which returns a Date through ToLocalJniHandle
		/// like CreatedDate.
		/// </summary>
		static Delegate cb_getLastViewedByMeDate;
		static Delegate GetGetLastViewedByMeDateHandler ()
		{
			if (cb_getLastViewedByMeDate == null)
				cb_getLastViewedByMeDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastViewedByMeDate);
			return cb_getLastViewedByMeDate;
		}

		static IntPtr n_GetLastViewedByMeDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastViewedByMeDate);
		}

		static IntPtr id_getLastViewedByMeDate;
		/// <summary>
		/// This property converts its result in the same way as CreatedDate, ModifiedByMeDate,
		/// ModifiedDate and SharedWithMeDate.
		/// </summary>
		public virtual Java.Util.Date LastViewedByMeDate {
			[Android.Runtime.Register ("getLastViewedByMeDate", "()Ljava/util/Date;", "GetGetLastViewedByMeDateHandler")]
			get {
				if (id_getLastViewedByMeDate == IntPtr.Zero)
					id_getLastViewedByMeDate = JNIEnv.GetMethodID (class_ref, "getLastViewedByMeDate", "()Ljava/util/Date;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getLastViewedByMeDate), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastViewedByMeDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getMimeType.
		/// </summary>
		static Delegate cb_getMimeType;
		static Delegate GetGetMimeTypeHandler ()
		{
			if (cb_getMimeType == null)
				cb_getMimeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMimeType);
			return cb_getMimeType;
		}

		static IntPtr n_GetMimeType (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MimeType);
		}

		static IntPtr id_getMimeType;
		/// <summary>
		/// MimeType is returned as the plain string Java gives back; this wrapper does not parse or
		/// check it.
		/// </summary>
		public virtual string MimeType {
			[Android.Runtime.Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
			get {
				if (id_getMimeType == IntPtr.Zero)
					id_getMimeType = JNIEnv.GetMethodID (class_ref, "getMimeType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMimeType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMimeType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getModifiedByMeDate.
		/// </summary>
		static Delegate cb_getModifiedByMeDate;
		static Delegate GetGetModifiedByMeDateHandler ()
		{
			if (cb_getModifiedByMeDate == null)
				cb_getModifiedByMeDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModifiedByMeDate);
			return cb_getModifiedByMeDate;
		}

		static IntPtr n_GetModifiedByMeDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ModifiedByMeDate);
		}

		static IntPtr id_getModifiedByMeDate;
		/// <summary>
		/// A separate Java method from getModifiedDate with its own cached ID, so the two values
		/// are fetched independently.
		/// </summary>
		public virtual Java.Util.Date ModifiedByMeDate {
			[Android.Runtime.Register ("getModifiedByMeDate", "()Ljava/util/Date;", "GetGetModifiedByMeDateHandler")]
			get {
				if (id_getModifiedByMeDate == IntPtr.Zero)
					id_getModifiedByMeDate = JNIEnv.GetMethodID (class_ref, "getModifiedByMeDate", "()Ljava/util/Date;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getModifiedByMeDate), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModifiedByMeDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getModifiedDate.
		/// </summary>
		static Delegate cb_getModifiedDate;
		static Delegate GetGetModifiedDateHandler ()
		{
			if (cb_getModifiedDate == null)
				cb_getModifiedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModifiedDate);
			return cb_getModifiedDate;
		}

		static IntPtr n_GetModifiedDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ModifiedDate);
		}

		static IntPtr id_getModifiedDate;
		public virtual Java.Util.Date ModifiedDate {
			[Android.Runtime.Register ("getModifiedDate", "()Ljava/util/Date;", "GetGetModifiedDateHandler")]
			get {
				if (id_getModifiedDate == IntPtr.Zero)
					id_getModifiedDate = JNIEnv.GetMethodID (class_ref, "getModifiedDate", "()Ljava/util/Date;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getModifiedDate), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModifiedDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getOriginalFilename.
		/// </summary>
		static Delegate cb_getOriginalFilename;
		static Delegate GetGetOriginalFilenameHandler ()
		{
			if (cb_getOriginalFilename == null)
				cb_getOriginalFilename = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalFilename);
			return cb_getOriginalFilename;
		}

		static IntPtr n_GetOriginalFilename (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OriginalFilename);
		}

		static IntPtr id_getOriginalFilename;
		/// <summary>
		/// OriginalFilename is a string property that uses the same NewString and GetString
		/// marshaling as Title.
		/// </summary>
		public virtual string OriginalFilename {
			[Android.Runtime.Register ("getOriginalFilename", "()Ljava/lang/String;", "GetGetOriginalFilenameHandler")]
			get {
				if (id_getOriginalFilename == IntPtr.Zero)
					id_getOriginalFilename = JNIEnv.GetMethodID (class_ref, "getOriginalFilename", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOriginalFilename), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalFilename", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getQuotaBytesUsed, which uses the same 64-bit long path as FileSize.
		/// </summary>
		static Delegate cb_getQuotaBytesUsed;
		static Delegate GetGetQuotaBytesUsedHandler ()
		{
			if (cb_getQuotaBytesUsed == null)
				cb_getQuotaBytesUsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetQuotaBytesUsed);
			return cb_getQuotaBytesUsed;
		}

		static long n_GetQuotaBytesUsed (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QuotaBytesUsed;
		}

		static IntPtr id_getQuotaBytesUsed;
		/// <summary>
		/// "()J" again gives a 64-bit result, so byte counts above 2147483647 come through without
		/// truncation.
		/// </summary>
		public virtual long QuotaBytesUsed {
			[Android.Runtime.Register ("getQuotaBytesUsed", "()J", "GetGetQuotaBytesUsedHandler")]
			get {
				if (id_getQuotaBytesUsed == IntPtr.Zero)
					id_getQuotaBytesUsed = JNIEnv.GetMethodID (class_ref, "getQuotaBytesUsed", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getQuotaBytesUsed);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuotaBytesUsed", "()J"));
			}
		}

		/// <summary>
		/// Delegate cache for getSharedWithMeDate.
		/// </summary>
		static Delegate cb_getSharedWithMeDate;
		static Delegate GetGetSharedWithMeDateHandler ()
		{
			if (cb_getSharedWithMeDate == null)
				cb_getSharedWithMeDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSharedWithMeDate);
			return cb_getSharedWithMeDate;
		}

		static IntPtr n_GetSharedWithMeDate (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SharedWithMeDate);
		}

		static IntPtr id_getSharedWithMeDate;
		/// <summary>
		/// SharedWithMeDate returns a java.util.Date wrapper owned by the caller through
		/// TransferLocalRef.
		/// </summary>
		public virtual Java.Util.Date SharedWithMeDate {
			[Android.Runtime.Register ("getSharedWithMeDate", "()Ljava/util/Date;", "GetGetSharedWithMeDateHandler")]
			get {
				if (id_getSharedWithMeDate == IntPtr.Zero)
					id_getSharedWithMeDate = JNIEnv.GetMethodID (class_ref, "getSharedWithMeDate", "()Ljava/util/Date;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getSharedWithMeDate), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSharedWithMeDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getTitle.
		/// </summary>
		static Delegate cb_getTitle;
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}

		static IntPtr id_getTitle;
		/// <summary>
		/// Title is a string property read on each access through a fresh JNI call.
		/// </summary>
		public virtual string Title {
			[Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getWebContentLink.
		/// </summary>
		static Delegate cb_getWebContentLink;
		static Delegate GetGetWebContentLinkHandler ()
		{
			if (cb_getWebContentLink == null)
				cb_getWebContentLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebContentLink);
			return cb_getWebContentLink;
		}

		static IntPtr n_GetWebContentLink (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WebContentLink);
		}

		static IntPtr id_getWebContentLink;
		/// <summary>
		/// WebContentLink is a separate Java method from WebViewLink, and each has its own
		/// method-ID cache.
		/// </summary>
		public virtual string WebContentLink {
			[Android.Runtime.Register ("getWebContentLink", "()Ljava/lang/String;", "GetGetWebContentLinkHandler")]
			get {
				if (id_getWebContentLink == IntPtr.Zero)
					id_getWebContentLink = JNIEnv.GetMethodID (class_ref, "getWebContentLink", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWebContentLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebContentLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getWebViewLink, the last of the property callbacks.
		/// </summary>
		static Delegate cb_getWebViewLink;
		static Delegate GetGetWebViewLinkHandler ()
		{
			if (cb_getWebViewLink == null)
				cb_getWebViewLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebViewLink);
			return cb_getWebViewLink;
		}

		static IntPtr n_GetWebViewLink (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WebViewLink);
		}

		static IntPtr id_getWebViewLink;
		/// <summary>
		/// WebViewLink uses the same string conversion and dispatch as the other link properties.
		/// </summary>
		public virtual string WebViewLink {
			[Android.Runtime.Register ("getWebViewLink", "()Ljava/lang/String;", "GetGetWebViewLinkHandler")]
			get {
				if (id_getWebViewLink == IntPtr.Zero)
					id_getWebViewLink = JNIEnv.GetMethodID (class_ref, "getWebViewLink", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWebViewLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebViewLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the native method registered as "a". Its Func type has one extra
		/// IntPtr for the parameter.
		/// </summary>
		static Delegate cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_;
		static Delegate GetA_Lcom_google_android_gms_drive_metadata_MetadataField_Handler ()
		{
			if (cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_ == null)
				cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Lcom_google_android_gms_drive_metadata_MetadataField_);
			return cb_a_Lcom_google_android_gms_drive_metadata_MetadataField_;
		}

		/// <summary>
		/// The callback for the one-parameter method: native_p0 is the argument Java passed, and
		/// the result is returned as a Java object reference.
		/// </summary>
		static IntPtr n_A_Lcom_google_android_gms_drive_metadata_MetadataField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the managed IMetadataField interface with DoNotTransfer,
			// because the reference stays owned by the JNI caller.
			Android.Gms.Drive.MetadataTypes.IMetadataField p0 = Java.Lang.Object.GetObject<Android.Gms.Drive.MetadataTypes.IMetadataField> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI reference for Java to receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0));
			return __ret;
		}

		/// <summary>
		/// This method has no body that calls into Java, so managed callers reach only a subclass's
		/// implementation. Java reaches that implementation through the handler named in the
		/// attribute.
		/// </summary>
		[Android.Runtime.Register ("a", "(Lcom/google/android/gms/drive/metadata/MetadataField;)Ljava/lang/Object;", "GetA_Lcom_google_android_gms_drive_metadata_MetadataField_Handler")]
		protected abstract Java.Lang.Object A (Android.Gms.Drive.MetadataTypes.IMetadataField p0);

		/// <summary>
		/// Delegate cache for isDataValid. It is the only path by which Java can reach the abstract
		/// property.
		/// </summary>
		static Delegate cb_isDataValid;
		static Delegate GetIsDataValidHandler ()
		{
			if (cb_isDataValid == null)
				cb_isDataValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataValid);
			return cb_isDataValid;
		}

		/// <summary>
		/// Java's call is forwarded to the subclass's IsDataValid implementation.
		/// </summary>
		static bool n_IsDataValid (IntPtr jnienv, IntPtr native__this)
		{
			Metadata __this = Java.Lang.Object.GetObject<Metadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataValid;
		}

		/// <summary>
		/// Unlike the other properties, this one has no method-ID field and no JNI call, so each
		/// subclass must supply the value itself.
		/// </summary>
		public abstract bool IsDataValid {
			[Android.Runtime.Register ("isDataValid", "()Z", "GetIsDataValidHandler")]
			get;
		}

		/// <summary>
		/// Subclasses must implement this. The IFreezable implementation below forwards to it.
		/// </summary>
		public abstract Java.Lang.Object Freeze ();

		/// <summary>
		/// Calls made through the IFreezable interface arrive here. The result of the abstract
		/// Freeze is passed through JavaCast to Java.Lang.Object before being returned.
		/// </summary>
		Java.Lang.Object Android.Gms.Common.Data.IFreezable.Freeze ()
		{
			return Java.Interop.JavaObjectExtensions.JavaCast<Java.Lang.Object> (Freeze ());
		}
	}
}
