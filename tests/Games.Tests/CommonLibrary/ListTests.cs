/*
 * Tests the notifying lists: add, insert, replace and remove each raise the expected events in
 * order, the read-only view follows the list it wraps and cannot be pointed at another, and the
 * named-object lists find items by name and refuse any add, insert or rename that would leave an
 * empty or repeated name.
 */
using System;
using System.Collections.Generic;
using galreNia;
using Xunit;

namespace Games.Tests.CommonLibrary
{
	/// <summary>
	/// The notifying lists, their read-only views and the named-object lists that the PhysX
	/// wrapper's collections rest on.
	/// </summary>
	public class ListTests
	{
		/// <summary>
		/// Raises onNameChanged on every rename, which lets the named list reject a rename to a
		/// name it already holds.
		/// </summary>
		private class Named : INameNotifiable
		{
			private string _name;
			public event EventHandler onNameChanged;
			public Named(string name) { _name = name; }
			public string Name
			{
				get { return _name; }
				set { _name = value; if (onNameChanged != null) onNameChanged(this, EventArgs.Empty); }
			}
		}

		[Fact]
		public void NotifyingListRaisesAddRemoveAndReplace()
		{
			var list = new ListNotifiable<int, ReadOnlyListNotifiable<int>>();
			var seen = new List<string>();
			list.onAdd += (s, i) => seen.Add("+" + i);
			list.onRemove += (s, i) => seen.Add("-" + i);
			var viewSeen = new List<int>();
			list.ReadOnlyCollection.onAdd += (s, i) => viewSeen.Add(i);

			list.Add(1);
			list.Insert(0, 2);
			// Replacing index 1 removes the old 1 and then adds 3, which gives "-1" before "+3" in
			// the expected sequence.
			list[1] = 3;
			list.RemoveAt(0);

			Assert.Equal(new[] { "+1", "+2", "-1", "+3", "-2" }, seen);
			// The view's onAdd fires for the list's adds only: 1, 2 and then 3 from the replace.
			Assert.Equal(new[] { 1, 2, 3 }, viewSeen);
			Assert.Same(list.ReadOnlyCollection, list.ReadOnlyCollection);
			Assert.Equal(new[] { 3 }, list.ReadOnlyCollection.ToArray());
		}

		[Fact]
		public void ReadOnlyViewCannotBeRebound()
		{
			var list = new ListNotifiable<int>();
			var view = new ReadOnlyListNotifiable<int>(list);
			list.Add(7);
			Assert.Equal(7, view[0]);
			Assert.ThrowsAny<Exception>(() => view.SetCollection(new ListNotifiable<int>()));
		}

		[Fact]
		public void NamedObjectsAreFoundByNameAndKeptUnique()
		{
			var list = new ListOfNamedObjects<Named, ReadOnlyListOfNamedObjects<Named>>();
			var ball = new Named("ball");
			list.Add(ball);
			list.Add(new Named("pin"));

			Assert.Same(ball, list["ball"]);
			Assert.Equal(1, list.ReadOnlyCollection.IndexOf("pin"));
			Assert.False(list.ReadOnlyCollection.Contains("dart"));
			Assert.Throws<ArgumentOutOfRangeException>(() => list["dart"]);

			// Each rejected change throws and leaves the list as it was, so the count is still 2
			// at the end.
			Assert.Throws<Exception>(() => list.Add(new Named("ball")));
			Assert.Throws<Exception>(() => list.Add(new Named("")));
			Assert.Throws<Exception>(() => list.Insert(0, new Named("pin")));
			Assert.Throws<Exception>(() => ball.Name = "pin");
			Assert.Equal(2, list.Count);
		}
	}
}
