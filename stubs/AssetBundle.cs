// Stand-in for the Unity engine (UnityEngine): asset bundles and WWW downloads. The stand-in's bundle
// is a text file with one asset name a line; WWW makes a real HTTP GET without blocking.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private string[] assetNames;

        // Null where there is no file; a jar:file://X!/assets/Y path is read from X/assets/Y.
        public static AssetBundle LoadFromFile(string path)
        {
            path = path.Replace("jar:file://", string.Empty).Replace("!/", "/");
            return File.Exists(path) ? new AssetBundle { name = Path.GetFileName(path), assetNames = File.ReadAllLines(path) } : null;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            // This stub loads at once, so the request is already done when it is returned. Unity's
            // request loads in the background and completes later.
            return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
        }

        public T[] LoadAllAssets<T>() where T : Object, new()
        {
            return assetNames.Select(assetName => new T { name = assetName }).ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            assetNames = new string[0];
        }
    }

    public class AssetBundleCreateRequest
    {
        public bool isDone => true;
        public float progress => 1;
        public AssetBundle assetBundle { get; internal set; }
    }

    public class WWW : IDisposable
    {
        private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
        private readonly Task<(byte[] bytes, string error)> request;

        public WWW(string url)
        {
            request = Get(url, cancellation.Token);
        }

        private static async Task<(byte[], string)> Get(string url, CancellationToken cancellationToken)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url, cancellationToken))
                {
                    if (!response.IsSuccessStatusCode)
                        return (null, (int)response.StatusCode + " " + response.ReasonPhrase);
                    return (await response.Content.ReadAsByteArrayAsync(cancellationToken), null);
                }
            }
            catch (Exception exception)
            {
                return (null, exception.Message);
            }
        }

        public bool isDone => request.IsCompleted;
        public float progress => isDone ? 1 : 0;
        public string error => isDone ? request.Result.error : null;
        public byte[] bytes => isDone ? request.Result.bytes : null;

        public void Dispose()
        {
            cancellation.Cancel();
        }
    }
}
