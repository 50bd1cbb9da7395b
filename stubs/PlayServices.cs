/*
 * Stand-in of the Java cloud-drive library, not the real one: its classes that the bindings name,
 * written from their callers, in the in-memory VM of JavaVM.cs. PlayServices is the door through
 * which callers (example, tests) make Java metadata objects and DriveIds.
 */
using System;
using System.Collections.Generic;
using Stubs.Jvm;

namespace Stubs {

	internal static class Library {
		const string Field = "Lcom/google/android/gms/drive/metadata/";

		/// <summary>A map of field names to values, and whether its buffer is open.</summary>
		internal sealed class Buffer {
			public Dictionary<string, JavaObject> Values = new Dictionary<string, JavaObject> ();
			public bool Open = true;
		}

		internal static void Load ()
		{
			// The fields here are objects of this stub class that hold only their name, whereas
			// the library's metadata fields are MetadataField instances.
			JavaClass field_class = Vm.Define ("stubs/NamedField", Vm.ObjectClass);
			// DriveId gets no methods here, unlike the library's DriveId, which has getters such
			// as getResourceId; the resource id is only stored as the object's value.
			Vm.Define ("com/google/android/gms/drive/DriveId", Vm.ObjectClass);
			JavaClass metadata = Vm.Define ("com/google/android/gms/drive/Metadata", Vm.ObjectClass);
			const string a = "(" + Field + "MetadataField;)Ljava/lang/Object;";
			metadata.Define ("a", a, null);
			metadata.Define ("isDataValid", "()Z", null);
			metadata.Define ("freeze", "()Ljava/lang/Object;", null);
			var fields = new Dictionary<string, JavaObject> ();
			var getters = new [] {
				("Ljava/lang/String;", "alternateLink description embedLink fileExtension mimeType originalFilename title webContentLink webViewLink"),
				("Ljava/util/Date;", "createdDate lastViewedByMeDate modifiedByMeDate modifiedDate sharedWithMeDate"),
				("Lcom/google/android/gms/drive/DriveId;", "driveId"),
				("I", "contentAvailability"),
				("J", "fileSize quotaBytesUsed"),
				("Z", "editable folder inAppFolder pinnable pinned restricted shared starred trashed viewed"),
			};
			foreach ((string type, string names) in getters) {
				foreach (string name in names.Split (' ')) {
					JavaObject field = fields [name] = new JavaObject (field_class, name);
					string getter = (type == "Z" ? "is" : "get") + char.ToUpper (name [0]) + name.Substring (1);
					metadata.Define (getter, "()" + type, (self, args) => {
						var value = (JavaObject) Vm.Invoke (self, self.Class, "a", a, new object [] { field });
						if (type.Length > 1)
							return value;
						return value?.Value ?? (type == "Z" ? false : type == "I" ? 0 : (object) 0L);
					});
				}
			}
			JavaClass searchable = Vm.Define ("com/google/android/gms/drive/query/SearchableField", Vm.ObjectClass);
			string plain = Field + "SearchableMetadataField;", ordered = Field + "SearchableOrderedMetadataField;";
			searchable.DefineStatic ("TITLE", plain, fields ["title"]);
			searchable.DefineStatic ("MIME_TYPE", plain, fields ["mimeType"]);
			searchable.DefineStatic ("STARRED", plain, fields ["starred"]);
			searchable.DefineStatic ("TRASHED", plain, fields ["trashed"]);
			searchable.DefineStatic ("IS_PINNED", plain, fields ["pinned"]);
			searchable.DefineStatic ("KJ", plain, new JavaObject (field_class, "kj"));
			searchable.DefineStatic ("MODIFIED_DATE", ordered, fields ["modifiedDate"]);
			searchable.DefineStatic ("LAST_VIEWED_BY_ME", ordered, fields ["lastViewedByMeDate"]);
			searchable.DefineStatic ("KI", ordered, new JavaObject (field_class, "ki"));
			searchable.DefineStatic ("PARENTS", Field + "SearchableCollectionMetadataField;", new JavaObject (field_class, "parents"));

			JavaClass map = Vm.Define ("stubs/MapMetadata", metadata);
			map.Define ("a", a, (self, args) => {
				var field = (JavaObject) args [0];
				return field != null && ((Buffer) self.Value).Values.TryGetValue ((string) field.Value, out JavaObject value) ? value : null;
			});
			map.Define ("isDataValid", "()Z", (self, args) => ((Buffer) self.Value).Open);
			map.Define ("freeze", "()Ljava/lang/Object;", (self, args) =>
				new JavaObject (map, new Buffer { Values = new Dictionary<string, JavaObject> (((Buffer) self.Value).Values) }));
		}
	}

	public static class PlayServices {

		/// <summary>
		/// A local reference to a new Java metadata object holding the values, keyed by field name
		/// (title, mimeType, fileSize, driveId, ...).
		/// </summary>
		public static IntPtr NewMetadata (IDictionary<string, object> values)
		{
			var buffer = new Library.Buffer ();
			foreach (KeyValuePair<string, object> value in values)
				buffer.Values [value.Key] = Vm.FromManaged (value.Value);
			return Vm.NewRef (new JavaObject (Vm.FindClass ("stubs/MapMetadata"), buffer));
		}

		public static IntPtr NewDriveId (string resourceId)
		{
			return Vm.NewRef (new JavaObject (Vm.FindClass ("com/google/android/gms/drive/DriveId"), resourceId));
		}

		/// <summary>Closes the buffer behind a metadata object made by NewMetadata.</summary>
		public static void CloseBuffer (IntPtr metadata)
		{
			((Library.Buffer) Vm.Object (metadata).Value).Open = false;
		}
	}
}
