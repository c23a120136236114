/*
 * Defines the contracts for a media search: the parameters sent with a search, a result holding a
 * page count and a list of media items, and the media item itself. All three are sealed classes of
 * public fields serialized as data members in one contract namespace, with no behavior of their
 * own, and BranorexSearchResults nests BranorexMedia items through MediaCollection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace Branorex.ServiceProvider.DataContracts.MediaSearch
{
    [DataContract(Namespace = "BranorexMediaSearchService")]
    public sealed class BranorexMedia
    {
        [DataMember]
        public int Id;

        [DataMember]
        public string Title;

        [DataMember]
        public string AuthorName;

        [DataMember]
        public string WebUrl;

        [DataMember]
        public string ThumbSmall;

        [DataMember]
        public string ThumbLarge;

        [DataMember]
        public string Orig;

        [DataMember]
        public string Description;

        [DataMember]
        public string Guid;

        [DataMember]
        public Dictionary<string, string> Urls;

        /// <summary>
        /// Each value is a System.Drawing.Size struct, so every string key maps to a width and a
        /// height.
        /// </summary>
        [DataMember]
        public Dictionary<string, Size> Sizes;
    }

    [DataContract(Namespace = "BranorexMediaSearchService")]
    public sealed class BranorexSearchParameters
    {
        [DataMember]
        public string ResourceType;

        [DataMember]
        public int PageNumber;

        [DataMember]
        public int ElementsPerPage;

        [DataMember]
        public string OrderBy;

        [DataMember]
        public string SearchKey;

        [DataMember]
        public string MediaType;

        [DataMember]
        public int RequestedMediaWidth;

        [DataMember]
        public int RequestedMediaHeight;
    }

    [DataContract(Namespace = "BranorexMediaSearchService")]
    public sealed class BranorexSearchResults
    {
        [DataMember]
        public int TotalPages;

        [DataMember]
        public List<BranorexMedia> MediaCollection;
    }
}
