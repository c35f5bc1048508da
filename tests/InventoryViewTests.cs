/*
 * Checks the inventory and effect views in a running game: the toolbar view shows only filled
 * cells with their name and count, fly texts start at a world point's screen position, move and
 * fade, then return to their pool, and the pool lends and takes back objects. Default fly text
 * colours can be changed for later texts. Each test starts on a fresh game through GameFixture.
 */
using System;
using DORLAVEL;
using DORLAVEL.Inventory;
using DORLAVEL.Inventory.UI;
using Player;
using UnityEngine;
using Xunit;

public class InventoryViewTests : GameFixture
{
    /// <summary>The fly texts on screen.</summary>
    static FlyTextItem[] Flying()
    {
        // GetComponentsInChildren skips inactive objects by default, so fly texts returned to the
        // pool are not counted.
        return FlyTextManager.Instance.gameObject.GetComponentsInChildren<FlyTextItem>();
    }

    [Fact]
    public void ToolBarViewShowsFilledCellsNameAndCount_AndHidesEmptyOnes()
    {
        var view = PlayerHost.Find("ToolsInventoryUI").GetComponent<ToolsInventoryUI>();
        Assert.Null(PlayerHost.Find("Tool1"));

        ToolsInventory.Instance.PushItem(4, 3, 0);
        ToolsInventory.Instance.PushItem(2, 1, 2);
        view.Refresh();

        // Only cells 0 and 2 hold items, so only their UI objects are active.
        Assert.Equal(new[] { true, false, true, false }, Array.ConvertAll(view.itemUIs, ui => ui.gameObject.activeInHierarchy));
        Assert.Equal(("Gold", "3"), (view.itemUIs[0].nameText.text, view.itemUIs[0].stackText.text));
        Assert.Equal(("Stone", "1"), (view.itemUIs[2].nameText.text, view.itemUIs[2].stackText.text));
    }

    [Fact]
    public void FlyTextStartsAtTheScreenPlace_MovesByDirAndFades_ThenGoesBackToThePool()
    {
        var world = new Vector3(1, 2, 10);
        // The expected start is the world point's screen position from the main camera.
        Vector3 screen = Camera.main.WorldToScreenPoint(world);

        FlyTextManager.Fly("+42", 20, world, new Vector2(0, 100), 0.5f);
        FlyTextItem fly = Assert.Single(Flying());
        Assert.Equal(("+42", 20), (fly.text.text, fly.text.fontSize));
        Assert.Equal(screen.x, fly.transform.position.x, 3);
        Assert.Equal(screen.y, fly.transform.position.y, 3);

        EngineLoop.Frames(15);
        // After 15 frames, the text has risen between 90 and 99 of dir's 100 units, its x is
        // unchanged and it is partly faded.
        Assert.InRange(fly.transform.position.y - screen.y, 90f, 99f);
        Assert.Equal(screen.x, fly.transform.position.x, 3);
        Assert.InRange(fly.text.color.a, 0.1f, 0.9f);

        EngineLoop.Frames(16);
        Assert.Empty(Flying());
        // Sixteen frames later it has left the screen, having risen the full 100 units and faded
        // to alpha 0.
        Assert.Equal(screen.y + 100, fly.transform.position.y, 2);
        Assert.Equal(0f, fly.text.color.a);
    }

    [Fact]
    public void Pool_GivesBackAnItemAfterReturnGo()
    {
        vhPool pool = FlyTextManager.Instance.pool;
        var a = pool.Borrow<FlyTextItem>();
        // While the first item is still out on loan, the pool lends a different one.
        Assert.NotSame(a, pool.Borrow<FlyTextItem>());

        a.GetComponent<vhPoolGo>().ReturnGo();
        Assert.False(a.gameObject.activeInHierarchy);

        // A returned item is lent again, made active and placed under the pool's transform.
        Assert.Same(a, pool.Borrow<FlyTextItem>());
        Assert.True(a.gameObject.activeInHierarchy);
        Assert.Same(pool.transform, a.transform.parent);
    }

    [Fact]
    public void Fly_UsesTheDefaultColours_UntilSetDefautClorChangesThem()
    {
        FlyTextManager.Fly("a", 20, new Vector3(0, 0, 10), new Vector2(0, 10), 1);
        FlyTextItem first = Assert.Single(Flying());
        // Before SetDefautClor is called, the text is red with a blue outline.
        Assert.Equal((Color.red, Color.blue), (first.text.color, first.outline.effectColor));

        var green = new Color(0, 1, 0, 1);
        var black = new Color(0, 0, 0, 1);
        FlyTextManager.SetDefautClor(green, black);
        FlyTextManager.Fly("b", 20, new Vector3(0, 0, 10), new Vector2(0, 10), 1);
        // The second text is picked by its label, and it uses the new colours.
        FlyTextItem second = Array.Find(Flying(), f => f.text.text == "b");
        Assert.Equal((green, black), (second.text.color, second.outline.effectColor));
    }
}
