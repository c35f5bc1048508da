/*
 * Defines a constant root name and a one-entry list of root assembly names.
 */
using System.Reflection;
using UnityEngine;

namespace Battlehub
{
    public class BHPath
    {
        public const string Root = "Battlehub";

        public static readonly string[] RootAssemblies = 
        {
            "Assembly-CSharp"
        };
    }
}
