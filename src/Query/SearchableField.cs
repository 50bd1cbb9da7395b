/*
 * Exposes the static object fields of the Java class
 * com.google.android.gms.drive.query.SearchableField to C# through JNI. Each static property reads
 * or writes one Java static field and wraps the returned handle as a managed metadata-field
 * interface. Field IDs are looked up on first use and cached in static IntPtr fields. The
 * class_ref property resolves and caches the Java class handle that every lookup and constructor
 * call depends on. Constructors either wrap an existing Java reference or create a new Java
 * instance, and the runtime type decides which path is taken.
 */
using Android.Runtime;
using System;

namespace Android.Gms.Drive.Query
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']"
	[global::Android.Runtime.Register ("com/google/android/gms/drive/query/SearchableField", DoNotGenerateAcw=true)]
	public class SearchableField : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='IS_PINNED']"
		[Register ("IS_PINNED")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField IsPinned {
			// A zero IS_PINNED_jfieldId means the field has not been looked up yet. The ID is
			// resolved once and reused, so later reads skip the name and signature lookup.
			get {
				if (IS_PINNED_jfieldId == IntPtr.Zero)
					IS_PINNED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_PINNED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				// GetStaticObjectField returns a local reference. Passing TransferLocalRef hands
				// that reference to GetObject, so this getter needs no separate DeleteLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IS_PINNED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the same cached ID, so a set before any get still works. It
			// converts the managed value to a local JNI handle and stores it in the Java static
			// field.
			set {
				if (IS_PINNED_jfieldId == IntPtr.Zero)
					IS_PINNED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_PINNED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IS_PINNED_jfieldId, lref_value);
				// Deleting the local handle only frees the local reference slot, and the Java
				// field keeps the stored object. Skipping this would leave one local reference per
				// assignment until the native frame returns, and the local reference table is
				// limited.
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='KI']"
		[Register ("KI")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField Ki {
			// Ki follows the IsPinned pattern but is typed as an ordered field. The descriptor
			// string must name the Java field's declared type exactly, or the field lookup fails.
			get {
				if (KI_jfieldId == IntPtr.Zero)
					KI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KI", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KI_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (KI_jfieldId == IntPtr.Zero)
					KI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KI", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KI_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='KJ']"
		[Register ("KJ")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Kj {
			// Kj has the same lazy lookup and ownership handling as IsPinned, with the plain
			// searchable field type.
			get {
				if (KJ_jfieldId == IntPtr.Zero)
					KJ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KJ", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KJ_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (KJ_jfieldId == IntPtr.Zero)
					KJ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KJ", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, KJ_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='LAST_VIEWED_BY_ME']"
		[Register ("LAST_VIEWED_BY_ME")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField LastViewedByMe {
			// LastViewedByMe is typed as ISearchableOrderedMetadataField, matching the
			// SearchableOrderedMetadataField descriptor passed to GetStaticFieldID.
			get {
				if (LAST_VIEWED_BY_ME_jfieldId == IntPtr.Zero)
					LAST_VIEWED_BY_ME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_VIEWED_BY_ME", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAST_VIEWED_BY_ME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LAST_VIEWED_BY_ME_jfieldId == IntPtr.Zero)
					LAST_VIEWED_BY_ME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAST_VIEWED_BY_ME", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, LAST_VIEWED_BY_ME_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='MIME_TYPE']"
		[Register ("MIME_TYPE")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField MimeType {
			// MimeType reads and writes the Java MIME_TYPE static field through its own cached ID.
			// Changing the name string here without changing the cache field would mix up IDs.
			get {
				if (MIME_TYPE_jfieldId == IntPtr.Zero)
					MIME_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIME_TYPE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MIME_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MIME_TYPE_jfieldId == IntPtr.Zero)
					MIME_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIME_TYPE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MIME_TYPE_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='MODIFIED_DATE']"
		[Register ("MODIFIED_DATE")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField ModifiedDate {
			// ModifiedDate is an ordered field like Ki and LastViewedByMe, so it uses the ordered
			// descriptor and wrapper type.
			get {
				if (MODIFIED_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_DATE", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MODIFIED_DATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableOrderedMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MODIFIED_DATE_jfieldId == IntPtr.Zero)
					MODIFIED_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODIFIED_DATE", "Lcom/google/android/gms/drive/metadata/SearchableOrderedMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MODIFIED_DATE_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='PARENTS']"
		[Register ("PARENTS")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableCollectionMetadataField Parents {
			// Parents is the only property typed as a collection field. Its descriptor and the
			// GetObject type argument must both use the collection variant.
			get {
				if (PARENTS_jfieldId == IntPtr.Zero)
					PARENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARENTS", "Lcom/google/android/gms/drive/metadata/SearchableCollectionMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARENTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableCollectionMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PARENTS_jfieldId == IntPtr.Zero)
					PARENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARENTS", "Lcom/google/android/gms/drive/metadata/SearchableCollectionMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PARENTS_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='STARRED']"
		[Register ("STARRED")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Starred {
			// Starred uses the plain searchable field descriptor. The setter here writes the Java
			// static field itself, so the change is seen by all Java code that reads it.
			get {
				if (STARRED_jfieldId == IntPtr.Zero)
					STARRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARRED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STARRED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STARRED_jfieldId == IntPtr.Zero)
					STARRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARRED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, STARRED_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='TITLE']"
		[Register ("TITLE")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Title {
			// Title follows the plain pattern; the getter returns a new or existing wrapper for
			// whatever Java object the field currently holds.
			get {
				if (TITLE_jfieldId == IntPtr.Zero)
					TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TITLE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TITLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TITLE_jfieldId == IntPtr.Zero)
					TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TITLE", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TITLE_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.drive.query']/class[@name='SearchableField']/field[@name='TRASHED']"
		[Register ("TRASHED")]
		public static global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField Trashed {
			// Trashed is the last field accessor, using the same cache-then-read and
			// convert-store-release steps.
			get {
				if (TRASHED_jfieldId == IntPtr.Zero)
					TRASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRASHED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRASHED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Drive.MetadataTypes.ISearchableMetadataField> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TRASHED_jfieldId == IntPtr.Zero)
					TRASHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRASHED", "Lcom/google/android/gms/drive/metadata/SearchableMetadataField;");
				IntPtr lref_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TRASHED_jfieldId, lref_value);
				JNIEnv.DeleteLocalRef (lref_value);
			}
		}
	
		/// <summary>
		/// Holds the cached Java class handle. FindClass takes it by ref, fills it on the first
		/// call and returns it on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, field read or write, and the exact-type constructor passes this
		/// handle, so the class is resolved at most once in normal use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/drive/query/SearchableField", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Reports the Java class this wrapper binds, which the Java.Lang.Object base uses
		/// alongside ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type paired with ThresholdClass. A derived managed type differs from
		/// this value.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SearchableField); }
		}

		/// <summary>
		/// Caches the method ID of the no-argument Java constructor. It is used only when the
		/// object being built is exactly SearchableField.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each *_jfieldId caches one Java field ID and stays zero until its property is first
		/// used. Two threads may both resolve it at once, and both get the same ID for the same
		/// class and name.
		/// </summary>
		static IntPtr IS_PINNED_jfieldId;
		
		static IntPtr KI_jfieldId;
		
		static IntPtr KJ_jfieldId;
		
		static IntPtr LAST_VIEWED_BY_ME_jfieldId;
		
		static IntPtr MIME_TYPE_jfieldId;
		
		static IntPtr MODIFIED_DATE_jfieldId;
		
		static IntPtr PARENTS_jfieldId;
		
		static IntPtr STARRED_jfieldId;
		
		static IntPtr TITLE_jfieldId;
		
		static IntPtr TRASHED_jfieldId;
		

		/// <summary>
		/// Creates a new Java SearchableField, or its Java counterpart when the managed object is a
		/// subclass. The base call starts with no handle, and the steps below attach one.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public SearchableField ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this managed instance,
			// so creating another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a derived managed type, the instance is created from that type and the "()V"
			// signature instead of the cached SearchableField constructor. This gives the Java
			// object the class registered for the subclass.
			if (GetType () != typeof (SearchableField)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				// Creation is split into StartCreateInstance and FinishCreateInstance so the
				// handle is set on this object before the Java constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// On the exact-type path, the constructor ID is resolved once and cached in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The same two-step creation is used here, with the explicit class and method ID
			// instead of a managed type.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object. The transfer value tells
		/// the base class whether to take over, copy or leave the caller's reference, as GetObject
		/// does when the property getters wrap field values.
		/// </summary>
		protected SearchableField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
