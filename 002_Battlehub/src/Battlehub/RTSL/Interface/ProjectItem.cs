/*
 * Data-only records, all public fields: items known by a long ItemID, assets adding long
 * dependencies, prefab parts with part and parent ids, previews holding raw bytes, project
 * counters with a version string, and asset bundles listing items that each name a parent by id.
 */
using System;

namespace Battlehub.RTSL.Interface
{
    public class ProjectItem
    {
        public long ItemID;
    }

    public class AssetItem : ProjectItem
    {
        public long[] Dependencies;
        public PrefabPart[] Parts;
        public Guid TypeGuid;
    }

    public class PrefabPart
    {
        public string Name;
        public long ParentID;
        public long PartID;
        public Guid TypeGuid;
    }

    public class Preview
    {
        public long ItemID;
        public byte[] PreviewData;
    }

    public class ProjectInfo
    {
        public int AssetIdentifier;
        public int BundleIdentifier;
        public int FolderIdentifier;
        public string Version;
    }

    public class AssetBundleInfo
    {
        public AssetBundleItemInfo[] AssetBundleItems;
        public int Identifier;
        public int Ordinal;
        public string UniqueName;
    }

    public class AssetBundleItemInfo
    {
        public int Id;
        public int ParentId;
        public string Path;
    }
}
