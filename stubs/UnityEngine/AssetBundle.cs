// Stand-in for the engine's (UnityEngine) asset bundles: a load reads the file and finishes on the
// next frame; the bundle holds the file's bytes.
using System;
using System.IO;

namespace UnityEngine
{
    public class AsyncOperation
    {
        public bool isDone { get; protected set; }

        public event Action<AsyncOperation> completed;

        protected void Complete()
        {
            isDone = true;
            completed?.Invoke(this);
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }

        internal void Finish()
        {
            EngineLoop.Updating -= Finish;
            Complete();
        }
    }

    public class AssetBundle : Object
    {
        internal byte[] bytes;

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            var request = new AssetBundleCreateRequest();
            request.assetBundle = new AssetBundle { name = Path.GetFileName(path), bytes = File.ReadAllBytes(path) };
            EngineLoop.Updating += request.Finish;
            return request;
        }
    }
}
