/*
 * Hands Json.NET type names to the default binder, then refuses any resolved type outside
 * ItemCellInventory's assembly by throwing JsonSerializationException; names for writing come from
 * the default binder unchanged.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DORLAVEL.Inventory
{
    /// <summary>
    /// 只允许背包相关程序集中的类型及其泛型集合
    /// </summary>
    internal class InventoryTypeBinder : ISerializationBinder
    {
        private readonly DefaultSerializationBinder inner = new DefaultSerializationBinder();

        public Type BindToType(string assemblyName, string typeName)
        {
            var type = inner.BindToType(assemblyName, typeName);
            if (!IsAllowed(type))
                throw new JsonSerializationException("Type not allowed: " + typeName);
            return type;
        }

        public void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            inner.BindToName(serializedType, out assemblyName, out typeName);
        }

        private static bool IsAllowed(Type type)
        {
            // A generic type passes only if every argument passes and its definition is from
            // System.Collections.Generic or that assembly; List<ItemCellInventory> passes, while
            // List<int> fails because int lives elsewhere.
            if (type.IsGenericType)
            {
                foreach (var arg in type.GetGenericArguments())
                {
                    if (!IsAllowed(arg)) return false;
                }
                type = type.GetGenericTypeDefinition();
                if (type.Namespace == "System.Collections.Generic") return true;
            }
            return type.Assembly == typeof(ItemCellInventory).Assembly;
        }
    }
}
