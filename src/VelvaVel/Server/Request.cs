using System;
using System.Collections;
using System.Collections.Generic;
using Facebook.Unity;
using SharedLibrary;
using UnityEngine;

namespace VelvaVel.Server
{
    /// <summary>
    /// Defines several callbacks that will typically be passed with each request, allowing them to communicate back various events (progress, caches and finish/error).
    /// </summary>
    public class QueueCallbacks
    {
        public Action<ProgressDetail> progress;
        public Action<ResponseObjectHandler> finished;
        public Action<Hashtable> error;
        public Action<ResponseObjectHandler> cache;
        
        /// <summary>
        /// A string label for the callbacks; left null unless set.
        /// </summary>
        public string group;
    }


    /// <summary>
    /// contains information on the progress of a request.
    /// </summary>
    public class ProgressDetail
    {
        public string status;
        public float completion;
        public Hashtable partialData;
    }


    /// <summary>
    /// used to define the parameters of a cache search operation.
    /// </summary>
    public class CacheSearchCriteria
    {
        public Type type;
        public bool includeInServerResponse;
        /// <summary>
        /// Created empty, so a criteria object with no fields added still has a usable dictionary
        /// rather than null.
        /// </summary>
        public Dictionary<string, string> fieldData = new Dictionary<string, string>();
    }

    /// <summary>
    /// stores the data pertaining requests to be sent to the server.
    /// </summary>
    [Serializable]
    public class Request
    {
        public string endpoint;
        public string uriObject;
        public string action;
        /// <summary>
        /// Defaults to GET; a request that leaves method unset goes out as GET.
        /// </summary>
        public string method = "GET";
        public string requestHash;
        /// <summary>
        /// Created with the request so requestData is not null unless replaced.
        /// </summary>
        public RequestData requestData = new RequestData();
        public long utcOffset;

        /// <summary>
        /// Fields marked NonSerialized are left out when the request is serialized and hold their
        /// default values after it is read back, so requireCacheDependencies comes back false, not
        /// true.
        /// </summary>
        [NonSerialized] public Hashtable unAuthPayload;
        [NonSerialized] public string[] cacheObjectIDs;
        [NonSerialized] public CacheSearchCriteria hitCacheSearch;
        [NonSerialized] public CacheSearchCriteria[] helperCacheSearch;
        /// <summary>
        /// Defaults to true; a caller must set it to false explicitly to turn it off.
        /// </summary>
        [NonSerialized] public bool requireCacheDependencies = true;
        [NonSerialized] public bool cacheToDisk;
        [NonSerialized] public bool doHeadRequest;
        [NonSerialized] public long cachedTimestamp;
        [NonSerialized] public bool retryRequestFromDisk;
        [NonSerialized] public bool forceDoRequest;
        [NonSerialized] public bool ignoreFrozenRequestsFlag;
    }
    
    public class AuthPayload
    {
        public string install_id;
        public string game_id;
        public string game_edition_id;
        public string game_edition_version;
        public string request_data;
    }
}
