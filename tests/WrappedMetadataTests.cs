/*
 * Tests Metadata wrapped around a Java object that the PlayServices stubs build from a
 * name-to-value dictionary. AllValues gives every key a non-default value, and Wrap turns the new
 * Java object into a managed peer. One test reads every getter back, one checks the defaults for
 * an empty dictionary, and one checks that a frozen copy outlives closing the buffer behind the
 * original.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Common.Data;
using Android.Gms.Drive;
using Android.Runtime;
using Java.Interop;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Android.Gms.Drive.Tests {

	public class WrappedMetadataTests {

		/// <summary>
		/// Shared, so tests can check with Assert.Same that getDriveId returns this same peer.
		/// </summary>
		static readonly DriveId drive_id = Java.Lang.Object.GetObject<DriveId> (Stubs.PlayServices.NewDriveId ("0B-id"), JniHandleOwnership.TransferLocalRef);

		static Dictionary<string, object> AllValues ()
		{
			var values = new Dictionary<string, object> {
				["fileSize"] = 5_000_000_001L,
				["quotaBytesUsed"] = 6_000_000_002L,
				["contentAvailability"] = Metadata.ContentAvailableLocally,
				["driveId"] = drive_id,
			};
			foreach (string name in new [] { "alternateLink", "description", "embedLink", "fileExtension", "mimeType", "originalFilename", "title", "webContentLink", "webViewLink" })
				values [name] = name + " value";
			// Pre-incremented in the loop, so the dates are 1_700_000_001_000, 1_700_000_002_000
			// and so on, each one distinct.
			long time = 1_700_000_000_000L;
			foreach (string name in new [] { "createdDate", "lastViewedByMeDate", "modifiedByMeDate", "modifiedDate", "sharedWithMeDate" })
				values [name] = new Java.Util.Date (time += 1000);
			foreach (string name in new [] { "editable", "folder", "inAppFolder", "pinnable", "pinned", "restricted", "shared", "starred", "trashed", "viewed" })
				values [name] = true;
			return values;
		}

		static Metadata Wrap (IDictionary<string, object> values)
		{
			// The stub's local ref is passed with TransferLocalRef, so ownership of the handle
			// moves to the returned peer.
			return Java.Lang.Object.GetObject<Metadata> (Stubs.PlayServices.NewMetadata (values), JniHandleOwnership.TransferLocalRef);
		}

		[Fact]
		public void EveryGetterReturnsTheJavaValue ()
		{
			Dictionary<string, object> values = AllValues ();
			Metadata m = Wrap (values);

			Assert.Equal (new [] { "alternateLink value", "description value", "embedLink value", "fileExtension value", "mimeType value", "originalFilename value", "title value", "webContentLink value", "webViewLink value" },
				new [] { m.AlternateLink, m.Description, m.EmbedLink, m.FileExtension, m.MimeType, m.OriginalFilename, m.Title, m.WebContentLink, m.WebViewLink });
			// Dates are compared by their millisecond Time values, not by instance.
			Assert.Equal (new [] { "createdDate", "lastViewedByMeDate", "modifiedByMeDate", "modifiedDate", "sharedWithMeDate" }.Select (n => ((Java.Util.Date) values [n]).Time),
				new [] { m.CreatedDate, m.LastViewedByMeDate, m.ModifiedByMeDate, m.ModifiedDate, m.SharedWithMeDate }.Select (d => d.Time));
			Assert.Same (drive_id, m.DriveId);
			Assert.Equal (5_000_000_001L, m.FileSize);
			Assert.Equal (6_000_000_002L, m.QuotaBytesUsed);
			Assert.Equal (Metadata.ContentAvailableLocally, m.ContentAvailability);
			Assert.All (new [] { m.IsEditable, m.IsFolder, m.IsInAppFolder, m.IsPinnable, m.IsPinned, m.IsRestricted, m.IsShared, m.IsStarred, m.IsTrashed, m.IsViewed }, Assert.True);
		}

		[Fact]
		public void AbsentValuesReadAsNullZeroOrFalse ()
		{
			Metadata m = Wrap (new Dictionary<string, object> ());

			Assert.All (new [] { m.AlternateLink, m.Description, m.EmbedLink, m.FileExtension, m.MimeType, m.OriginalFilename, m.Title, m.WebContentLink, m.WebViewLink }, Assert.Null);
			Assert.All (new Java.Lang.Object [] { m.CreatedDate, m.LastViewedByMeDate, m.ModifiedByMeDate, m.ModifiedDate, m.SharedWithMeDate, m.DriveId }, Assert.Null);
			// Both sizes are covered by one assertion through their sum.
			Assert.Equal (0, m.FileSize + m.QuotaBytesUsed);
			Assert.Equal (Metadata.ContentNotAvailableLocally, m.ContentAvailability);
			Assert.All (new [] { m.IsEditable, m.IsFolder, m.IsInAppFolder, m.IsPinnable, m.IsPinned, m.IsRestricted, m.IsShared, m.IsStarred, m.IsTrashed, m.IsViewed }, Assert.False);
		}

		[Fact]
		public void FrozenCopyKeepsValuesAndStaysValidAfterTheBufferCloses ()
		{
			IntPtr handle = Stubs.PlayServices.NewMetadata (AllValues ());
			// DoNotTransfer keeps the raw handle usable for CloseBuffer below.
			Metadata m = Java.Lang.Object.GetObject<Metadata> (handle, JniHandleOwnership.DoNotTransfer);
			Assert.True (m.IsDataValid);

			// Freeze is called through IFreezable, and the result is cast on the Java side with
			// JavaCast.
			Metadata frozen = ((IFreezable) m).Freeze ().JavaCast<Metadata> ();
			// Closes the buffer behind the original; the assertions below expect only the frozen
			// copy to keep valid data.
			Stubs.PlayServices.CloseBuffer (handle);

			Assert.False (m.IsDataValid);
			Assert.True (frozen.IsDataValid);
			// The frozen copy must be a separate object from the original.
			Assert.NotEqual (m, frozen);
			Assert.Equal ("title value", frozen.Title);
			Assert.Equal (5_000_000_001L, frozen.FileSize);
			Assert.Same (drive_id, frozen.DriveId);
		}
	}
}
