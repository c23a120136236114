/*
 * Keeps markers both by name and in insertion order, and links groups of track markers so that one
 * master drives the others. Add fills the name map and the ordered list together, so the string
 * indexer and the int indexer reach the same markers. Each Link method copies the master's current
 * percent into its followers, then forwards every later percent change to them, and hides the
 * followers. Every link also appends a record to a shared spec string, which GetLinkSpec returns
 * without its final separator.
 */
using System.Collections.Generic;

namespace Branorex.Graph.Paint.Forms
{
    public sealed class MarkersList
    {
        /// <summary>
        /// Lookup used by the string indexer and the name-based Link methods; enumeration also goes
        /// through its values.
        /// </summary>
        private readonly Dictionary<string, Marker> markersByName;
        /// <summary>
        /// Insertion-ordered view used by the int indexer, Count and the index-based Link methods.
        /// </summary>
        private readonly List<Marker> markers;
        /// <summary>
        /// Accumulated link records, each ending in ';', with names or indices separated by ','.
        /// </summary>
        private string linkSpec;

        public MarkersList()
        {
            this.linkSpec = "";
            this.markersByName = new Dictionary<string, Marker>();
            this.markers = new List<Marker>();
        }

        public Marker this[string name]
        {
            get
            {
                return this.markersByName[name];
            }
        }

        public Marker this[int index]
        {
            get
            {
                return this.markers[index];
            }
        }

        public int Count
        {
            get
            {
                return this.markers.Count;
            }
        }

        /// <summary>
        /// Walks the dictionary's values rather than the ordered list, so the iteration order is
        /// whatever Dictionary yields, not necessarily insertion order.
        /// </summary>
        public IEnumerator<Marker> GetEnumerator()
        {
            return this.markersByName.Values.GetEnumerator();
        }

        /// <summary>
        /// A duplicate name makes Dictionary.Add throw before the list is touched, so the two
        /// collections stay the same size.
        /// </summary>
        public void Add(string name, Marker marker)
        {
            this.markersByName.Add(name, marker);
            this.markers.Add(marker);
        }

        /// <summary>
        /// Drops the last character, the trailing ';'. For example, "a,b;c,d,e;" becomes
        /// "a,b;c,d,e". An empty spec is returned as is.
        /// </summary>
        public string GetLinkSpec()
        {
            string spec;
            spec = this.linkSpec;
            if (this.linkSpec.Length > 0)
            {
                spec = this.linkSpec.Remove(this.linkSpec.Length - 1);
            }
            return spec;
        }

        /// <summary>
        /// A name that is not registered throws KeyNotFoundException before anything changes. A
        /// marker that is not a TrackMarker becomes null through 'as', so the Percent access then
        /// throws.
        /// </summary>
        public void LinkPair(string masterName, string firstName)
        {
            TrackMarker trackMarker;
            trackMarker = this.markersByName[masterName] as TrackMarker;
            TrackMarker trackMarker1 = this.markersByName[firstName] as TrackMarker;
            // Syncs the follower to the master's current value first, because the handler below
            // fires only on later changes.
            trackMarker1.Percent = trackMarker.Percent;
            trackMarker.OnPercentChanged += (float percent) =>
                                            trackMarker1.Percent = percent;
            trackMarker1.Visible = false;
            // For example, LinkPair("a", "b") appends "a,b;".
            this.linkSpec = string.Concat(this.linkSpec, masterName, ",", firstName, ";");
        }

        /// <summary>
        /// Same steps as LinkPair, with two followers that receive the master's value in one
        /// chained assignment.
        /// </summary>
        public void LinkTriple(string masterName, string firstName, string secondName)
        {
            TrackMarker trackMarker = this.markersByName[masterName] as TrackMarker;
            TrackMarker trackMarker1 = this.markersByName[firstName] as TrackMarker;
            TrackMarker trackMarker2 = this.markersByName[secondName] as TrackMarker;
            trackMarker1.Percent = trackMarker2.Percent = trackMarker.Percent;
            trackMarker.OnPercentChanged += (float percent) =>
                                            trackMarker1.Percent = trackMarker2.Percent = percent;
            trackMarker2.Visible = false;
            trackMarker1.Visible = false;
            this.linkSpec = string.Concat(new string[] { this.linkSpec, masterName, ",", firstName, ",", secondName, ";" });
        }

        /// <summary>
        /// Same steps as LinkPair, with three followers.
        /// </summary>
        public void LinkQuad(string masterName, string firstName, string secondName, string thirdName)
        {
            TrackMarker trackMarker = this.markersByName[masterName] as TrackMarker;
            TrackMarker trackMarker1 = this.markersByName[firstName] as TrackMarker;
            TrackMarker trackMarker2 = this.markersByName[secondName] as TrackMarker;
            TrackMarker trackMarker3 = this.markersByName[thirdName] as TrackMarker;
            trackMarker1.Percent = trackMarker2.Percent = trackMarker3.Percent = trackMarker.Percent;
            trackMarker.OnPercentChanged += (float percent) =>
            {
                trackMarker1.Percent = trackMarker2.Percent = trackMarker3.Percent = percent;
            };
            trackMarker3.Visible = false;
            trackMarker2.Visible = false;
            trackMarker1.Visible = false;
            this.linkSpec = string.Concat(new string[] { this.linkSpec, masterName, ",", firstName, ",", secondName, ",", thirdName, ";" });
        }

        /// <summary>
        /// Index-based form of LinkPair, resolved through the ordered list; an index out of range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void LinkPairByIndex(int masterIndex, int firstIndex)
        {
            TrackMarker trackMarker;
            trackMarker = this.markers[masterIndex] as TrackMarker;
            TrackMarker trackMarker1 = this.markers[firstIndex] as TrackMarker;
            trackMarker1.Percent = trackMarker.Percent;
            trackMarker.OnPercentChanged += (float percent) =>
                                            trackMarker1.Percent = percent;
            trackMarker1.Visible = false;
            // Writes indices instead of names into the same spec, so LinkPairByIndex(0, 2) appends
            // "0,2;".
            this.linkSpec = string.Concat(new object[] { this.linkSpec, masterIndex, ",", firstIndex, ";" });
        }

        /// <summary>
        /// Index-based form of LinkTriple, recording all three indices.
        /// </summary>
        public void LinkTripleByIndex(int masterIndex, int firstIndex, int secondIndex)
        {
            TrackMarker trackMarker = this.markers[masterIndex] as TrackMarker;
            TrackMarker trackMarker1 = this.markers[firstIndex] as TrackMarker;
            TrackMarker trackMarker2 = this.markers[secondIndex] as TrackMarker;
            trackMarker1.Percent = trackMarker2.Percent = trackMarker.Percent;
            trackMarker.OnPercentChanged += (float percent) =>
                                            trackMarker1.Percent = trackMarker2.Percent = percent;
            trackMarker1.Visible = false;
            trackMarker2.Visible = false;
            this.linkSpec = string.Concat(new object[] { this.linkSpec, masterIndex, ",", firstIndex, ",", secondIndex, ";" });
        }

        /// <summary>
        /// Index-based form of LinkQuad, recording all four indices.
        /// </summary>
        public void LinkQuadByIndex(int masterIndex, int firstIndex, int secondIndex, int thirdIndex)
        {
            TrackMarker trackMarker = this.markers[masterIndex] as TrackMarker;
            TrackMarker trackMarker1 = this.markers[firstIndex] as TrackMarker;
            TrackMarker trackMarker2 = this.markers[secondIndex] as TrackMarker;
            TrackMarker trackMarker3 = this.markers[thirdIndex] as TrackMarker;
            trackMarker1.Percent = trackMarker2.Percent = trackMarker3.Percent = trackMarker.Percent;
            trackMarker.OnPercentChanged += (float percent) =>
            {
                trackMarker1.Percent = trackMarker2.Percent = trackMarker3.Percent = percent;
            };
            trackMarker1.Visible = false;
            trackMarker2.Visible = false;
            trackMarker3.Visible = false;
            this.linkSpec = string.Concat(new object[] { this.linkSpec, masterIndex, ",", firstIndex, ",", secondIndex, ",", thirdIndex, ";" });
        }
    }
}
