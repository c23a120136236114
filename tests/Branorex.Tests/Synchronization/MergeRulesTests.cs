/*
 * Checks the merge rules, attributes derived from AbstractCompareAttribute. Each rule decides one
 * property from three values: the local one, the snapshot kept at the last synchronization, and
 * the server's. The helpers wrap each text in a PostContent's Tags, or pass null so that side has
 * no info object at all. Each rule answers Local, Server, NoConflict or AskUser.
 */
using System;
using Branorex.Business.Content;
using Branorex.Business.Content.Attributes.Synchronization;
using Branorex.Business.Content.Syncronization;
using Xunit;
using WebContentRule = Branorex.Business.Content.Attributes.Synchronization.WebContent;

namespace Branorex.Tests.Synchronization
{
	public class MergeRulesTests
	{
		private static PostContent Tags(string tags)
		{
			return tags == null ? null : new PostContent { Tags = tags };
		}

		/// <summary>
		/// The rule's answer for the three values of a property: local, snapshot of the last
		/// synchronization, server.
		/// </summary>
		private static ConflictResult Compare(AbstractCompareAttribute rule, string local, string snapshot, string server)
		{
			var syncItemParams = new SyncItemParams { LocalInfo = Tags(local), OldServerInfo = Tags(snapshot), ServerInfo = Tags(server) };
			return rule.Compare(syncItemParams, typeof(PostContent).GetProperty("Tags"));
		}

		[Fact]
		public void LocalRuleKeepsLocalChangesAndTakesServerOnlyChanges()
		{
			// With the Local rule, a change on the server alone goes to the server, while a change
			// on both sides keeps the local value. Equal local and server values give no conflict.
			// With no local value and no snapshot, the server's value is taken.
			Assert.Equal(ConflictResult.Server, Compare(new Local(), "A", "A", "B"));
			Assert.Equal(ConflictResult.Local, Compare(new Local(), "C", "A", "B"));
			Assert.Equal(ConflictResult.NoConflict, Compare(new Local(), "B", "A", "B"));
			Assert.Equal(ConflictResult.Server, Compare(new Local(), null, null, "B"));
		}

		[Fact]
		public void ServerRuleTakesServerChangesAndKeepsLocalOnlyChanges()
		{
			// With the Server rule, a server change wins even over a local change. A change made
			// only locally, or a missing snapshot and server value, keeps the local one.
			Assert.Equal(ConflictResult.Server, Compare(new Server(), "C", "A", "B"));
			Assert.Equal(ConflictResult.Local, Compare(new Server(), "C", "A", "A"));
			Assert.Equal(ConflictResult.Local, Compare(new Server(), "C", null, null));
		}

		[Fact]
		public void AskUserRuleAsksOnlyWhenBothSidesChanged()
		{
			// The user is asked only when both sides changed; a change on one side goes to that
			// side.
			Assert.Equal(ConflictResult.AskUser, Compare(new AskUser("tags"), "C", "A", "B"));
			Assert.Equal(ConflictResult.Local, Compare(new AskUser("tags"), "C", "A", "A"));
			Assert.Equal(ConflictResult.Server, Compare(new AskUser("tags"), "A", "A", "B"));
		}

		[Fact]
		public void ServerOnlyRuleNeverSendsTheLocalValue()
		{
			// ServerOnly does not pick Local here; a change made only locally gives NoConflict.
			Assert.Equal(ConflictResult.NoConflict, Compare(new ServerOnly(), "C", "A", "A"));
			Assert.Equal(ConflictResult.Server, Compare(new ServerOnly(), "A", "A", "B"));
		}

		[Fact]
		public void WebContentRuleComparesTheModificationDates()
		{
			// Each number is a day of one month used for DateModified, and null leaves that side
			// without content.
			Func<int?, PageContent> content = day => day == null ? null : new PageContent { DateModified = new DateTime(2020, 1, day.Value) };
			Func<int?, int?, int?, ConflictResult> compare = (local, snapshot, server) => new WebContentRule().Compare(
				new SyncItemParams { LocalInfo = content(local), OldServerInfo = content(snapshot), ServerInfo = content(server) },
				typeof(PageContent).GetProperty("Html"));

			// With only local content the result is local, and with only server content it is the
			// server. A missing server copy with an unchanged local one gives server, and a newer
			// server copy alone also gives server. Local day 3 and server day 2, both differing
			// from snapshot day 1, make the rule ask the user.
			Assert.Equal(ConflictResult.Local, compare(1, null, null));
			Assert.Equal(ConflictResult.Server, compare(null, null, 1));
			Assert.Equal(ConflictResult.Server, compare(1, 1, null));
			Assert.Equal(ConflictResult.Server, compare(1, 1, 2));
			Assert.Equal(ConflictResult.AskUser, compare(3, 1, 2));
		}
	}
}
