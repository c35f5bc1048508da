/*
 * Data-only forms of scene objects with public fields and no logic; the type model's readers fill
 * name and hideFlags through PersistentObject's fields 1 and 2 and choose the subclass from a
 * nested field.
 */
using System;
using UnityEngine;

namespace Battlehub.RTSL
{
    public class PersistentObject
    {
        public int hideFlags;
        public string name;
    }

    public class PersistentGameObject : PersistentObject
    {
    }

    public class PersistentComponent : PersistentObject
    {
    }

    public class PersistentTransform : PersistentComponent
    {
        public Vector3 localScale;
        public Vector3 position;
        public Quaternion rotation;
    }

    public class PersistentRuntimePrefab : PersistentObject
    {
        public PersistentObject[] Data;
        public long[] Dependencies;
        public PersistentDescriptor[] Descriptors;
        public long[] Identifiers;
    }

    public class PersistentRuntimeScene : PersistentRuntimePrefab
    {
        public int[] AssetIdentifiers;
        public PersistentObject[] Assets;
    }

    public class PersistentDescriptor
    {
        /// <summary>
        /// Descriptors nest: Children and Components each hold more descriptors, forming a tree.
        /// </summary>
        public PersistentDescriptor[] Children;
        public PersistentDescriptor[] Components;
        public string Name;
        public long PersistentID;
        public Guid PersistentTypeGuid;

        /// <summary>
        /// Empty, so deserializing a descriptor runs no extra step.
        /// </summary>
        public void OnDeserialized()
        {
        }
    }
}
