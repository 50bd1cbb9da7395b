/*
 * Demo run that builds a Java metadata object through the stub library and wraps it as a Metadata
 * peer. It prints, by reflection, every property that Metadata itself declares. It then freezes
 * the peer and closes the original buffer, to show that the frozen copy stays valid while the
 * original does not.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Common.Data;
using Android.Gms.Drive;
using Android.Runtime;
using Java.Interop;

// Stubs.PlayServices stands in for the Java library handing us a metadata object.
IntPtr handle = Stubs.PlayServices.NewMetadata (new Dictionary<string, object> {
	["title"] = "Quarterly report.pdf",
	["mimeType"] = "application/pdf",
	["fileSize"] = 5_000_000_000L,
	["modifiedDate"] = new Java.Util.Date (1_766_534_400_000L),
	["driveId"] = Java.Lang.Object.GetObject<DriveId> (Stubs.PlayServices.NewDriveId ("0B-report"), JniHandleOwnership.TransferLocalRef),
	["contentAvailability"] = Metadata.ContentAvailableLocally,
	["starred"] = true,
	["editable"] = true,
});
// DoNotTransfer leaves the local reference with this code, so the same handle can still be passed
// to CloseBuffer below.
Metadata metadata = Java.Lang.Object.GetObject<Metadata> (handle, JniHandleOwnership.DoNotTransfer);

foreach (var property in typeof (Metadata).GetProperties ()) {
	// Skips inherited properties such as Handle, leaving only the metadata getters.
	if (property.DeclaringType != typeof (Metadata))
		continue;
	object value = property.GetValue (metadata);
	Console.WriteLine ($"{property.Name,-20} {(value is Java.Util.Date date ? DateTimeOffset.FromUnixTimeMilliseconds (date.Time) : value)}");
}

// Freeze returns a plain Java.Lang.Object, so JavaCast wraps the same Java object again as
// Metadata.
Metadata frozen = ((IFreezable) metadata).Freeze ().JavaCast<Metadata> ();
Stubs.PlayServices.CloseBuffer (handle);
Console.WriteLine ($"after closing: original valid {metadata.IsDataValid}, frozen '{frozen.Title}' valid {frozen.IsDataValid}");
