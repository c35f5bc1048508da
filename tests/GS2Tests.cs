/*
 * Drives the config list and unit row panels through PlayerHost command strings: a click names an
 * object and a method, menu picks a context menu path, and key presses or releases a key. The
 * tests then check the unit configs in ConfigDataManager, the units in FieldManager, the editor
 * Selection and the row labels. Configs creates named unit configs and refreshes the list so they
 * show as rows, and Texts and Selected read the rows back. Each test inherits GameFixture, so it
 * runs on a fresh game and save folder.
 */
using System;
using System.Linq;
using Battlehub.RTCommon;
using Battlehub.RTEditor;
using DORLAVEL;
using GS2;
using GS2.UI;
using Player;
using QFramework;
using UnityEditor;
using UnityEngine;
using Xunit;

public class GS2Tests : GameFixture
{
    static ConfigDataManager Cdm => SingleBase<ConfigDataManager>.Instance;
    /// <summary>
    /// The cast exposes Items for the assertions, and it throws if the registered IContextMenu is
    /// some other type.
    /// </summary>
    static PlainContextMenu Menu => (PlainContextMenu)IOC.Resolve<IContextMenu>();

    /// <summary>
    /// Commands run one after another, so a key held down by one command still applies to the
    /// clicks that follow it.
    /// </summary>
    static void Run(params string[] commands) => Array.ForEach(commands, c => PlayerHost.Command(c));

    /// <summary>
    /// Collects the Text labels under the named rows object in child order, skipping any named
    /// Selected, so each row gives only its label.
    /// </summary>
    static string[] Texts(string rows) =>
        PlayerHost.Find(rows).GetComponentsInChildren<UnityEngine.UI.Text>()
            .Where(t => t.name != "Selected").Select(t => t.text).ToArray();

    /// <summary>Unit configs with these names, listed as rows.</summary>
    static void Configs(params string[] names)
    {
        // Each new config is renamed as the last entry of cds, so this relies on creation adding
        // it at the end. Refresh then builds a row for every config.
        foreach (var name in names)
        {
            ConfigDataManager.CreateUnitConfigData(typeof(UnitConfigData));
            ((UnitConfigData)Cdm.cds.Values.Last()).uName = name;
        }

        Run("click CDListPanel Refresh");
    }

    /// <summary>
    /// A row's first child is its selection marker, so being active in the hierarchy means the row
    /// is selected.
    /// </summary>
    static bool Selected(string row) => PlayerHost.Find(row).transform.GetChild(0).gameObject.activeInHierarchy;

    [Fact]
    public void ThePanelListsUnitConfigs_AndItsMenuCreatesDuplicatesAndDeletes()
    {
        Run("click CDListPanel CreateUnitConfigData", "click CDItem(Clone)#1 OpenCDInfoPanel");
        Assert.True(Selected("CDItem(Clone)#1"));
        // The menu lists its items in this order, and a later test shows OpenInfo is never valid.
        Assert.Equal(new[] { "CreateNew", "DuplicateUnit", "OpenInfo", "Delete" }, Menu.Items.Select(i => i.Path));

        Run("menu CreateNew", "click CDItem(Clone)#2 OpenCDInfoPanel", "menu DuplicateUnit");
        // There are three configs, one each from the panel button, CreateNew and DuplicateUnit,
        // all named NewUnit.
        Assert.Equal(new[] { "NewUnit", "NewUnit", "NewUnit" }, Texts("CDRows"));

        ((UnitConfigData)Cdm.cds.Values.First()).uName = "Tank";
        Run("click CDListPanel Refresh", "click CDItem(Clone)#1 OpenCDInfoPanel", "menu Delete");
        // Three configs less the deleted one leaves two.
        Assert.Equal(2, Cdm.cds.Count);
        Assert.DoesNotContain("Tank", Texts("CDRows"));
    }

    [Fact]
    public void ARowSpawnsAUnitOfItsConfigAt0_0_10()
    {
        Configs("Tank");
        Run("click CDItem(Clone)#1 CreateUnit", "click CDItem(Clone)#1 CreateUnit");

        var units = FieldManager.Instance.units;
        Assert.Equal(2, units.Count);
        // The unit takes both its name and unitPName from the config's uName.
        Assert.Equal(("Tank", "Tank"), (units[0].name, units[0].unitPName));
        Assert.Equal(new Vector3(0, 0, 10), units[0].transform.position);
        // Two spawns from one row give two distinct unitIDs.
        Assert.NotEqual(units[0].unitID, units[1].unitID);
    }

    [Fact]
    public void RowsFollowUnits_AClickSelectsInTheEditor_AndARowDeletesItsUnit()
    {
        Configs("Tank", "Jeep");
        Run("click CDItem(Clone)#1 CreateUnit", "click CDItem(Clone)#2 CreateUnit");
        Assert.Equal(new[] { "Tank", "Jeep" }, Texts("UnitRows"));

        Run("click UnitRow(Clone)#2 OnSelectBtnClick");
        var jeep = FieldManager.Instance.units[1].gameObject;
        // The row click puts the unit's GameObject into the editor Selection.
        Assert.Equal(new UnityEngine.Object[] { jeep }, Selection.objects);

        Run("click UnitRow(Clone)#2 OnDelBtnClick");
        // Unity's overloaded == reports a destroyed object as null, so this shows the unit's
        // GameObject was destroyed.
        Assert.True(jeep == null);
        Assert.Single(FieldManager.Instance.units);
        Assert.Equal(new[] { "Tank" }, Texts("UnitRows"));
    }

    [Fact]
    public void CtrlTogglesTheSelection_APlainClickReplacesIt()
    {
        Configs("Tank");
        Run("click CDItem(Clone)#1 CreateUnit", "click CDItem(Clone)#1 CreateUnit", "click CDItem(Clone)#1 CreateUnit");
        var units = FieldManager.Instance.units.Select(u => u.gameObject).ToArray();

        // Worked trace: row 1 selects units[0], a plain click on row 2 replaces that with
        // units[1], and with LeftControl held row 3 is added, giving units[1] and units[2].
        Run("click UnitRow(Clone)#1 OnSelectBtnClick", "click UnitRow(Clone)#2 OnSelectBtnClick",
            "key LeftControl down", "click UnitRow(Clone)#3 OnSelectBtnClick");
        Assert.Equal(new UnityEngine.Object[] { units[1], units[2] }, Selection.objects);

        // LeftControl is still down, so clicking row 2 toggles units[1] out, and the row markers
        // follow the selection.
        Run("click UnitRow(Clone)#2 OnSelectBtnClick");
        Assert.Equal(new UnityEngine.Object[] { units[2] }, Selection.objects);
        Assert.Equal(new[] { false, false, true }, new[] { 1, 2, 3 }.Select(k => Selected("UnitRow(Clone)#" + k)));

        // After the key is released, a plain click replaces the whole selection, and row 3's
        // marker clears.
        Run("key LeftControl up", "click UnitRow(Clone)#1 OnSelectBtnClick");
        Assert.Equal(new UnityEngine.Object[] { units[0] }, Selection.objects);
        Assert.False(Selected("UnitRow(Clone)#3"));
    }

    [Fact]
    public void DeleteAndDuplicateActOnTheWholeSelection()
    {
        Configs("a", "b", "c");
        // Rows a and c are selected with LeftControl held, so DuplicateUnit copies both, and
        // sorting the names gives a, a, b, c, c.
        Run("click CDItem(Clone)#1 OpenCDInfoPanel", "key LeftControl down", "click CDItem(Clone)#3 OpenCDInfoPanel", "menu DuplicateUnit");
        Assert.Equal(new[] { "a", "a", "b", "c", "c" }, Cdm.cds.Values.Select(cd => ((UnitConfigData)cd).uName).OrderBy(n => n));

        // Delete acts on the selection and removes two of the five configs here.
        Run("click CDItem(Clone)#2 OpenCDInfoPanel", "click CDItem(Clone)#4 OpenCDInfoPanel", "menu Delete");
        Assert.Equal(new[] { "a", "c", "a" }, Texts("CDRows"));
        Assert.Equal(3, Cdm.cds.Count);
    }

    [Fact]
    public void RefreshPurgesNonUnitConfigs()
    {
        // A plain BaseConfigData is not a unit config, and the Refresh that Configs runs removes
        // it from cds.
        Cdm.cds["item"] = new BaseConfigData { pName = "item" };
        Configs("Tank");

        Assert.False(Cdm.cds.ContainsKey("item"));
        Assert.Equal(new[] { "Tank" }, Texts("CDRows"));
    }

    [Fact]
    public void OpenInfoIsNeverValid()
    {
        Configs("Tank");
        Run("click CDItem(Clone)#1 OpenCDInfoPanel", "menu OpenInfo");

        // OpenInfo is never valid, so picking it does not run its command, and that command's log
        // line never appears.
        Assert.DoesNotContain("Run My Command2", Log.ToString());
        Assert.NotNull(Menu.Items);
    }

    [Fact]
    public void CreateUnitDoesNothingBeforeGS2SystemIsInitialised()
    {
        Configs("Tank");
        // Once the object named Game is destroyed, a CreateUnit click neither adds to
        // FieldManager's units nor creates an object named Tank.
        UnityEngine.Object.DestroyImmediate(PlayerHost.Find("Game"));
        Run("click CDItem(Clone)#1 CreateUnit");

        Assert.Empty(FieldManager.Instance.units);
        Assert.Null(PlayerHost.Find("Tank"));
    }

    [Fact]
    public void AUnitsExitDropsItsRow_AndThePooledRowComesBackUnselected()
    {
        Configs("Tank", "Jeep");
        Run("click CDItem(Clone)#1 CreateUnit", "click CDItem(Clone)#2 CreateUnit", "click UnitRow(Clone)#1 OnSelectBtnClick");
        // Sending the unit back to its pool removes its row and leaves Jeep's.
        FieldManager.Instance.units[0].ReturnGo();
        Assert.Equal(new[] { "Jeep" }, Texts("UnitRows"));

        Run("click CDItem(Clone)#1 CreateUnit");
        Assert.Equal(new[] { "Jeep", "Tank" }, Texts("UnitRows"));
        // The row that comes back from the pool was selected before, yet it shows up unselected.
        Assert.False(Selected("UnitRow(Clone)#1"));

        Run("key LeftControl down", "click UnitRow(Clone)#1 OnSelectBtnClick");
        Assert.True(Selected("UnitRow(Clone)#1"));
    }
}
