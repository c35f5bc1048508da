/*
 * Finds and loads asset bundles stored directly in the StreamingAssets folder, reporting results
 * through callbacks rather than return values. GetAssetBundles counts a file as a bundle only when
 * a file of the same name with a .manifest extension sits beside it, and passes the bare file
 * names to its callback. Load takes one of those names, opens it with Unity's asynchronous loader,
 * and hands the bundle to its callback, or null when the file is absent.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Linq;

namespace Battlehub.RTSL
{
    public class AssetBundleLoader : IAssetBundleLoader
    {
        public void GetAssetBundles(ListAssetBundlesHandler callback)
        {
            List<string> bundleNames = new List<string>();
            if (Directory.Exists(Application.streamingAssetsPath))
            {
                // Only the top folder is searched, not its subfolders.
                string[] manifestFiles = Directory.GetFiles(Application.streamingAssetsPath, "*.manifest");
                for (int i = 0; i < manifestFiles.Length; ++i)
                {
                    // Strips the extension from the manifest path: a manifest at
                    // <streaming>/units.manifest gives <streaming>/units, and only the name units
                    // is reported.
                    string bundlePath = Path.GetDirectoryName(manifestFiles[i]) + "/" + Path.GetFileNameWithoutExtension(manifestFiles[i]);
                    if(File.Exists(bundlePath))
                    {
                        bundleNames.Add(Path.GetFileName(bundlePath));
                    }
                }
                   
            }
            else
            {
                Debug.Log("StreamingAssets folder does not exists. No asset bundles to load.");
            }
            callback(bundleNames.ToArray());
        }
        
        public void Load(string bundleName, LoadAssetBundleHandler callback)
        {
            // A missing file gives the callback null at once, with no load attempted.
            if(!File.Exists(Application.streamingAssetsPath + "/" + bundleName))
            {
                callback(null);
                return;
            }
            AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(Application.streamingAssetsPath + "/" + bundleName);
            // The request may already be finished, and then the callback runs at once instead of
            // waiting for the completed event.
            if (request.isDone)
            {
                AssetBundle bundle = request.assetBundle;
                if (callback != null)
                {
                    callback(bundle);
                }
            }
            else
            {
                // Declared before it is assigned so the handler can refer to itself and
                // unsubscribe after its one run.
                System.Action<AsyncOperation> completed = null;
                completed = result =>
                {
                    AssetBundle bundle = request.assetBundle;
                    if (callback != null)
                    {
                        callback(bundle);
                    }
                    request.completed -= completed;
                };
                request.completed += completed;
            }   
        }
    }
}
