/*
 * Tracks in a static field whether GameMain has started the system and not yet destroyed it, and
 * spawns units from a UnitConfigData: each gets a new GameObject named after uName, a Unit with
 * the next id, a place in FieldManager's list, the enter event, then the callback.
 */
using System;
using DORLAVEL;
using UnityEngine;

namespace GS2
{
    /// <summary>
    /// The GS2 system: initialised by the game's start; spawns units from unit configs onto the field.
    /// </summary>
    public class GS2System : ISystem
    {
        static GS2System instance;
        static int lastUnitID;

        public void Start()
        {
            instance = this;
        }

        public void Destroy()
        {
            instance = null;
        }

        public static bool IsInitial()
        {
            return instance != null;
        }

        public static void CreateUnit(object parent, BaseConfigData cd, int count, Action<GameObject> onCreated)
        {
            string name = ((UnitConfigData)cd).uName;
            for (int i = 0; i < count; i++)
            {
                var unit = new GameObject(name).AddComponent<Unit>();
                // The static counter survives Destroy; at 4, a count of 2 gives ids 5 and 6.
                unit.unitID = ++lastUnitID;
                unit.unitPName = name;
                FieldManager.Instance.units.Add(unit);
                BattleEventCenter.OnUnitEnter?.Invoke(unit);
                onCreated?.Invoke(unit.gameObject);
            }
        }
    }
}
