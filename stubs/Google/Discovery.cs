// Stand-in for Google.Apis.Discovery.v1 (the API directory list), written from the caller in 004: the directory
// is read from <data>/discovery/apis.json, a list a user puts there as the API's owner would publish it
// ({"items":[{"id":"drive:v3","title":"Google Drive API"}, ...]}); no file or no entries gives no Items.
using System.Collections.Generic;
using System.IO;
using Google.Apis.Discovery.v1.Data;
using Google.Apis.Requests;
using Google.Apis.Services;
using Newtonsoft.Json;

namespace Google.Apis.Discovery.v1.Data
{
    public class DirectoryList
    {
        public IList<ItemsData> Items { get; set; }
        public class ItemsData { public string Id { get; set; } public string Title { get; set; } }
    }
}

namespace Google.Apis.Discovery.v1
{
    public class DiscoveryService : BaseClientService
    {
        public DiscoveryService(Initializer initializer) : base(initializer) { Apis = new ApisResource(); }
        public ApisResource Apis { get; }
    }

    public class ApisResource
    {
        public ClientServiceRequest<DirectoryList> List() => new ClientServiceRequest<DirectoryList>
        {
            Run = () =>
            {
                string file = Path.Combine(LocalData.Folder("discovery"), "apis.json");
                var list = File.Exists(file) ? JsonConvert.DeserializeObject<DirectoryList>(File.ReadAllText(file)) : null;
                return new DirectoryList { Items = list?.Items != null && list.Items.Count > 0 ? list.Items : null };
            }
        };
    }
}
