using UnityEngine;

namespace Battlehub.RTSL
{
    public delegate void ListAssetBundlesHandler(string[] names);

    public delegate void LoadAssetBundleHandler(AssetBundle bundle);

    /// <summary>
    /// Which asset bundles exist, and loading one of them.
    /// </summary>
    public interface IAssetBundleLoader
    {
        void GetAssetBundles(ListAssetBundlesHandler callback);

        void Load(string bundleName, LoadAssetBundleHandler callback);
    }
}
