/*
 * Tests AssetBundleLoader against a temporary folder that it sets as
 * Application.streamingAssetsPath. The folder holds bundle files, their .manifest companions, a
 * manifest with no bundle, a text file and a nested bundle. GetAssetBundles should report only the
 * top-level files that have a manifest beside them. Load should hand over the named bundle through
 * its callback on a later frame, and give null when the bundle is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Battlehub.RTSL;
using UnityEngine;
using Xunit;

public class AssetBundleLoaderTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the Guid gives every test its own folder.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "bundles-" + Guid.NewGuid());

    public AssetBundleLoaderTests()
    {
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        // The path is static and shared, so each test sets it again before it lists or loads
        // anything.
        Application.streamingAssetsPath = folder;
        foreach (var name in new[] { "weapons", "weapons.manifest", "armour", "armour.manifest", "stray.manifest", "notes.txt", "sub/deep", "sub/deep.manifest" })
        {
            File.WriteAllText(Path.Combine(folder, name), name);
        }
    }

    public void Dispose()
    {
        // EngineLoop is static, so it is reset here to keep queued frame work from running in the
        // next test.
        EngineLoop.Reset();
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ListsBundlesWithAManifest_AndLoadsOneOnALaterFrame()
    {
        string[] names = null;
        new AssetBundleLoader().GetAssetBundles(n => names = n);
        Array.Sort(names);
        // Only armour and weapons pass: stray.manifest has no bundle, notes.txt has no manifest,
        // and sub/deep is below the top level.
        Assert.Equal(new[] { "armour", "weapons" }, names);

        var got = new List<AssetBundle>();
        new AssetBundleLoader().Load("weapons", got.Add);
        // The callback has not run yet, so loading does not finish inside the call.
        Assert.Empty(got);

        EngineLoop.Frames(3);
        Assert.Single(got);
        Assert.Equal("weapons", got[0].name);
    }

    [Fact]
    public void MissingFolderGivesNoNames_MissingBundleGivesNull()
    {
        Application.streamingAssetsPath = Path.Combine(folder, "none");
        string[] names = null;
        new AssetBundleLoader().GetAssetBundles(n => names = n);
        Assert.Empty(names);

        // The list starts with a placeholder, so got[1] exists only if the callback ran, and its
        // being null shows the missing bundle was reported as null rather than never reported.
        var got = new List<AssetBundle> { new AssetBundle() };
        new AssetBundleLoader().Load("weapons", got.Add);
        Assert.Null(got[1]);
    }
}
