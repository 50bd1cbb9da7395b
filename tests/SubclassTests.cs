/*
 * Checks that a managed subclass of Metadata is honoured in both directions. OverridingMetadata
 * replaces getters directly and answers A only for MimeType. The first test calls the Java methods
 * through JNI on its handle and expects the managed values back. FieldMetadata leaves the getters
 * inherited and answers A from a dictionary while logging each field it is asked for. The other
 * tests use it to show which SearchableField each inherited getter asks for, in what order, and
 * how a null answer reads.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Drive;
using Android.Gms.Drive.MetadataTypes;
using Android.Gms.Drive.Query;
using Android.Runtime;
using Xunit;

namespace Android.Gms.Drive.Tests {

	/// <summary>A caller's metadata that overrides getters; A answers only MimeType.</summary>
	class OverridingMetadata : Metadata {
		/// <summary>
		/// Fixed instances, so the tests can use Assert.Same to check that the Java side hands back
		/// the very objects the overrides return.
		/// </summary>
		public static readonly Java.Util.Date Created = new Java.Util.Date (1_600_000_000_000L);
		public static readonly DriveId Id = Java.Lang.Object.GetObject<DriveId> (Stubs.PlayServices.NewDriveId ("0B-sub"), JniHandleOwnership.TransferLocalRef);

		public override string Title => "own title";
		public override Java.Util.Date CreatedDate => Created;
		public override DriveId DriveId => Id;
		public override int ContentAvailability => ContentAvailableLocally;
		/// <summary>
		/// Above the int range, so the Java long return of getFileSize is checked for truncation.
		/// </summary>
		public override long FileSize => 7_000_000_000L;
		public override bool IsStarred => true;
		public override bool IsDataValid => false;
		public override Java.Lang.Object Freeze () => this;
		/// <summary>
		/// Getters left inherited come here; the test expects getMimeType to read "text/plain" and
		/// isTrashed, which gets null, to read false.
		/// </summary>
		protected override Java.Lang.Object A (IMetadataField p0) => SearchableField.MimeType.Equals (p0) ? "text/plain" : null;
	}

	/// <summary>A caller's metadata that answers every getter through A, recording what it was asked.</summary>
	class FieldMetadata : Metadata {
		/// <summary>
		/// Every field passed to A, in call order; the tests compare both its order and its count.
		/// </summary>
		public readonly List<IMetadataField> Asked = new List<IMetadataField> ();
		public readonly Dictionary<IMetadataField, Java.Lang.Object> Values = new Dictionary<IMetadataField, Java.Lang.Object> ();

		public override bool IsDataValid => true;
		public override Java.Lang.Object Freeze () => this;
		protected override Java.Lang.Object A (IMetadataField p0)
		{
			Asked.Add (p0);
			// A field with no entry in Values answers null.
			return Values.TryGetValue (p0, out Java.Lang.Object value) ? value : null;
		}
	}

	public class SubclassTests {
		/// <summary>
		/// Filled by FindClass through ref, so the class lookup is kept for later calls to Method.
		/// </summary>
		static IntPtr metadata_class;

		static IntPtr Method (string name, string signature)
		{
			return JNIEnv.GetMethodID (JNIEnv.FindClass ("com/google/android/gms/drive/Metadata", ref metadata_class), name, signature);
		}

		/// <summary>
		/// The signature is built as "()" plus the JNI return type, so only no-argument getters
		/// fit; the local ref from the call is handed to GetObject with TransferLocalRef.
		/// </summary>
		static T CallObject<T> (Java.Lang.Object self, string name, string type) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (JNIEnv.CallObjectMethod (self.Handle, Method (name, "()" + type)), JniHandleOwnership.TransferLocalRef);
		}

		[Fact]
		public void JavaCallsReachTheManagedOverrides ()
		{
			var sub = new OverridingMetadata ();

			// Each call goes through the Java method ID rather than the C# property, so passing
			// shows that Java dispatch reaches the managed override.
			Assert.Equal ("own title", JNIEnv.GetString (JNIEnv.CallObjectMethod (sub.Handle, Method ("getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef));
			Assert.Same (OverridingMetadata.Created, CallObject<Java.Util.Date> (sub, "getCreatedDate", "Ljava/util/Date;"));
			Assert.Same (OverridingMetadata.Id, CallObject<DriveId> (sub, "getDriveId", "Lcom/google/android/gms/drive/DriveId;"));
			Assert.Equal (Metadata.ContentAvailableLocally, JNIEnv.CallIntMethod (sub.Handle, Method ("getContentAvailability", "()I")));
			Assert.Equal (7_000_000_000L, JNIEnv.CallLongMethod (sub.Handle, Method ("getFileSize", "()J")));
			Assert.True (JNIEnv.CallBooleanMethod (sub.Handle, Method ("isStarred", "()Z")));
			Assert.False (JNIEnv.CallBooleanMethod (sub.Handle, Method ("isDataValid", "()Z")));
			// getMimeType and isTrashed are not overridden, so their answers come from A.
			Assert.Equal ("text/plain", JNIEnv.GetString (JNIEnv.CallObjectMethod (sub.Handle, Method ("getMimeType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef));
			Assert.False (JNIEnv.CallBooleanMethod (sub.Handle, Method ("isTrashed", "()Z")));
		}

		[Fact]
		public void InheritedGettersAskAForTheirSearchableField ()
		{
			var sub = new FieldMetadata ();
			var modified = new Java.Util.Date (1_650_000_000_000L);
			var viewed = new Java.Util.Date (1_660_000_000_000L);
			sub.Values [SearchableField.Title] = "asked title";
			sub.Values [SearchableField.MimeType] = "image/png";
			sub.Values [SearchableField.Starred] = true;
			sub.Values [SearchableField.Trashed] = true;
			sub.Values [SearchableField.IsPinned] = true;
			sub.Values [SearchableField.ModifiedDate] = modified;
			sub.Values [SearchableField.LastViewedByMe] = viewed;

			Assert.Equal ("asked title", sub.Title);
			Assert.Equal ("image/png", sub.MimeType);
			Assert.True (sub.IsStarred && sub.IsTrashed && sub.IsPinned);
			Assert.Same (modified, sub.ModifiedDate);
			Assert.Same (viewed, sub.LastViewedByMeDate);
			// Each getter is expected to ask A exactly once, for its own field, in the order the
			// properties were read above.
			Assert.Equal (new IMetadataField [] { SearchableField.Title, SearchableField.MimeType, SearchableField.Starred, SearchableField.Trashed, SearchableField.IsPinned, SearchableField.ModifiedDate, SearchableField.LastViewedByMe }, sub.Asked);
		}

		[Fact]
		public void NullFromAReadsAsNullZeroOrFalse ()
		{
			var sub = new FieldMetadata ();

			Assert.Null (sub.Title);
			Assert.Null (sub.CreatedDate);
			Assert.Null (sub.DriveId);
			Assert.Equal (0, sub.FileSize);
			// With A giving null, content availability reads as the not-available constant.
			Assert.Equal (Metadata.ContentNotAvailableLocally, sub.ContentAvailability);
			Assert.False (sub.IsFolder);
			// One A call per getter read above, six in all.
			Assert.Equal (6, sub.Asked.Count);
		}
	}
}
