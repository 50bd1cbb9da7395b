/*
 * Checks the SearchableField bindings against the stub library. Every static field reads as a
 * distinct non-null peer, repeated reads give the same peer, and Parents has the collection type.
 * The Title static can be set and read back, null included. The constructor yields a live Java
 * handle.
 */
using System;
using Android.Gms.Drive.MetadataTypes;
using Android.Gms.Drive.Query;
using Xunit;

namespace Android.Gms.Drive.Tests {

	public class SearchableFieldTests {

		[Fact]
		public void StaticsReadAsTheSamePeerAndCanBeSet ()
		{
			IMetadataField [] fields = { SearchableField.IsPinned, SearchableField.Ki, SearchableField.Kj, SearchableField.LastViewedByMe, SearchableField.MimeType,
				SearchableField.ModifiedDate, SearchableField.Parents, SearchableField.Starred, SearchableField.Title, SearchableField.Trashed };
			Assert.All (fields, Assert.NotNull);
			// A set of equal size proves no two statics are equal, that is, no two wrap the same
			// Java object.
			Assert.Equal (fields.Length, new System.Collections.Generic.HashSet<IMetadataField> (fields).Count);
			Assert.Same (SearchableField.Parents, SearchableField.Parents);
			Assert.IsAssignableFrom<ISearchableCollectionMetadataField> (SearchableField.Parents);

			ISearchableMetadataField title = SearchableField.Title;
			try {
				SearchableField.Title = SearchableField.MimeType;
				Assert.Same (SearchableField.MimeType, SearchableField.Title);
				SearchableField.Title = null;
				Assert.Null (SearchableField.Title);
			} finally {
				SearchableField.Title = title;
			}
			Assert.Same (title, SearchableField.Title);
		}

		[Fact]
		public void ConstructorMakesAJavaInstance ()
		{
			Assert.NotEqual (IntPtr.Zero, new SearchableField ().Handle);
		}
	}
}
