/*
 * Defines the data contracts for a media plugins service: login credentials, a search request,
 * categories, plugin descriptions and a response made of a success flag and a list of errors.
 * Every type is a sealed class of public fields marked as data members under one contract
 * namespace, so a DataContractSerializer reads and writes them by member name within that
 * namespace; the types hold no logic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Branorex.ServiceProvider.DataContracts.MediaPlugins
{
    /// <summary>
    /// Success and Errors are separate fields and nothing here ties one to the other, so a reader
    /// has to check both; a member the sender leaves out comes back as its default, so Errors can
    /// be null.
    /// </summary>
    [DataContract(Namespace = "BranorexMediaPluginsService")]
    public sealed class ServiceResponse
    {
        [DataMember]
        public List<Error> Errors;

        [DataMember]
        public bool Success;
    }

    [DataContract(Namespace = "BranorexMediaPluginsService")]
    public sealed class Error
    {
        [DataMember]
        public String Message;
    }

    [DataContract(Namespace = "BranorexMediaPluginsService")]
    public sealed class UserCredentials
    {
        [DataMember]
        public String Password;

        [DataMember]
        public String Username;
    }

    [DataContract(Namespace = "BranorexMediaPluginsService")]
    public sealed class SearchRequest
    {
        [DataMember]
        public Int32 MediaCategoryId;

        [DataMember]
        public String Keywords;

        [DataMember]
        public Int32 ItemsDoneCount;

        [DataMember]
        public Int32 ItemsNeedCount;

        [DataMember]
        public Int32 ItemsCount;

        [DataMember]
        public String OrderBy;

        [DataMember]
        public String BranorexVersion;
    }

    [DataContract(Namespace = "BranorexMediaPluginsService")]
    public sealed class MediaCategory
    {
        [DataMember]
        public Int32 Id;

        [DataMember]
        public String Name;
    }

    [DataContract(Namespace = "BranorexMediaPluginsService")]
    public sealed class MediaPlugin
    {
        [DataMember]
        public String Id;

        [DataMember]
        public String Guid;

        [DataMember]
        public String Name;

        [DataMember]
        public String AuthorName;

        [DataMember]
        public String Description;

        [DataMember]
        public String LicenseType;

        /// <summary>
        /// A null list and an empty list stay distinct when serialized, so readers should not treat
        /// them as the same.
        /// </summary>
        [DataMember]
        public List<Int32> Categories;

        [DataMember]
        public String Version;

        [DataMember]
        public Int64 Downloads;

        [DataMember]
        public Int32 Price;

        /// <summary>
        /// This field is nullable, so a missing value reads back as null, whereas Downloads and
        /// Price fall back to 0.
        /// </summary>
        [DataMember]
        public Int64? Uploaded;
    }
}
