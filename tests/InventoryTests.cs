/*
 * GameFixture starts the Player's game on a new temporary save folder and captures console output
 * in Log, so tests can search the game's messages. Restart stops the game and starts it again on
 * the same folder, so saved files are read back. Dispose stops the game, restores standard output
 * and deletes the folder. InventoryTests covers the loaded tables, the shop, bag and toolbar,
 * moving items between cells, selection, pushing to and popping from cells, XML config files and
 * CSV tables.
 */
using System;
using System.IO;
using DORLAVEL.Inventory;
using Player;
using UnityEngine;
using Xunit;

/// <summary>Starts the game in the Player's scene on a fresh save folder; stops it on Dispose.</summary>
public class GameFixture : IDisposable
{
    /// <summary>
    /// A Guid per instance gives every test its own save folder.
    /// </summary>
    public readonly string SaveFolder = Path.Combine(Path.GetTempPath(), "dorlavel-" + Guid.NewGuid());
    public readonly StringWriter Log = new StringWriter();

    public GameFixture()
    {
        // Output is redirected before Start, so messages logged during start-up are captured as
        // well.
        Console.SetOut(Log);
        PlayerHost.Start(SaveFolder);
    }

    public void Restart()
    {
        PlayerHost.Stop();
        // The same SaveFolder is reused, so the new start reads the files the previous run wrote.
        PlayerHost.Start(SaveFolder);
    }

    public virtual void Dispose()
    {
        PlayerHost.Stop();
        // A fresh stdout writer with AutoFlush replaces the StringWriter, so later console output
        // is written out at once.
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
        Directory.Delete(SaveFolder, true);
    }
}

public class InventoryTests : GameFixture
{
    /// <summary>
    /// An itemID of 0 leaves the cell empty; any other id puts an item with that stack amount into
    /// it.
    /// </summary>
    static ItemCellInventory Cell(InventorySystemBase sys, uint itemID, uint amount)
    {
        var cell = new ItemCellInventory(sys);
        if (itemID != 0)
        {
            cell.item = new ItemShopVH(itemID) { amountStack = amount };
        }

        return cell;
    }

    [Fact]
    public void StartLoadsTablesFillsShopAndCreatesBagAndToolBar()
    {
        Assert.Equal("Crystal", ItemVHCsv.instance.GetItem(5).itemName);
        // The shop has five cells, and cell i holds item i+1, so cell 1 holds item 2.
        Assert.Equal(5, ShopVHInventory.Instance.cells.Count);
        Assert.Equal(2u, ShopVHInventory.Instance.cells[1].item.itemID);
        Assert.Equal(12, BagInventory.Instance.cells.Count);
        Assert.Equal(4, ToolsInventory.Instance.cells.Count);
        Assert.NotNull(MergeItemCsv.instance);
        // Start has already written the shop and toolbar save files into SaveFolder.
        Assert.True(File.Exists(Path.Combine(SaveFolder, "ShopVH.xml")));
        Assert.True(File.Exists(Path.Combine(SaveFolder, "ToolsInventory.xml")));
    }

    [Fact]
    public void ShopHandsOutCopiesRefillsAndRefusesPushes()
    {
        var shop = ShopVHInventory.Instance;
        var item = shop.PopItem(2, out var msg);

        Assert.Equal(3u, item.itemID);
        // PopItem returns a copy, and the shop cell keeps its single item, so the shop refills
        // itself.
        Assert.NotSame(shop.cells[2].item, item);
        Assert.Equal(1u, shop.cells[2].item.amountStack);
        Assert.False(shop.PushItem(3, 1, 2));
        // Cell 9 is past the shop's five cells, so the pop gives null and the message names the
        // cell.
        Assert.Null(shop.PopItem(9, out msg));
        Assert.Contains("cell=9", msg);
    }

    [Fact]
    public void BuyPutsTheNextGoodInTheFirstEmptyBagCell_ThenLogsTheShopsMessage()
    {
        // Each buy takes the next shop cell's good, so five buys put items 1 to 5 into bag cells 0
        // to 4.
        for (int i = 0; i < 5; i++)
        {
            PlayerHost.Command("click BuyButton BuyReco2Bag");
        }

        Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, BagInventory.Instance.cells.GetRange(0, 5).ConvertAll(c => c.item.itemID));
        Assert.True(BagInventory.Instance.cells[5].IsEmpty());

        // The shop's cells run from 0 to 4, so the sixth buy asks for cell 5, the shop's message
        // is logged and the bag stays as it was.
        PlayerHost.Command("click BuyButton BuyReco2Bag");
        Assert.Contains("cell=5", Log.ToString());
        Assert.True(BagInventory.Instance.cells[5].IsEmpty());
    }

    [Fact]
    public void AFullBagLogsItsMessage()
    {
        foreach (var cell in BagInventory.Instance.cells)
        {
            cell.item = new ItemShopVH(1);
        }

        PlayerHost.Command("click BuyButton BuyReco2Bag");
        Assert.Contains("没有空Cell了", Log.ToString());
        // The failed buy leaves the shop cell's amount at 1.
        Assert.Equal(1u, ShopVHInventory.Instance.cells[0].item.amountStack);
    }

    [Fact]
    public void BagAndToolBarAreSavedOnChangeAndRestoredAtTheNextStart()
    {
        PlayerHost.Command("click BuyButton BuyReco2Bag");
        PlayerHost.Command("click BuyButton BuyReco2Bag");
        // PushItem's arguments are id, amount and cell index, so this puts three of item 4 into
        // toolbar cell 2.
        ToolsInventory.Instance.PushItem(4, 3, 2);

        Restart();

        Assert.Equal(12, BagInventory.Instance.cells.Count);
        Assert.Equal(2u, BagInventory.Instance.cells[1].item.itemID);
        // The reloaded cells point at the new BagInventory instance, not at the one from the
        // previous run.
        Assert.Same(BagInventory.Instance, BagInventory.Instance.cells[1].invenSys);
        Assert.True(BagInventory.Instance.cells[2].IsEmpty());
        Assert.Equal(4, ToolsInventory.Instance.cells.Count);
        Assert.Equal(3u, ToolsInventory.Instance.cells[2].item.amountStack);
    }

    [Fact]
    public void SwapCellMergesNeighbouringIds()
    {
        var bag = BagInventory.Instance;
        bag.PushItem(1, 1, 0);
        bag.PushItem(2, 1, 1);

        // Items 1 and 2 merge into one of item 5 in the target cell, and the source cell is left
        // with amount 0.
        Assert.True(InventorySystemBase.SwapCell(bag.cells[0], bag.cells[1]));

        Assert.Equal(0u, bag.cells[0].item.amountStack);
        Assert.Equal(5u, bag.cells[1].item.itemID);
        Assert.Equal(1u, bag.cells[1].item.amountStack);
    }

    [Fact]
    public void SwapCell_StacksSameIdsUnderTheMaximum_ElseSwaps()
    {
        var bag = BagInventory.Instance;
        bag.PushItem(3, 2, 0);
        bag.PushItem(3, 2, 1);
        // Worked numbers: 2 + 2 = 4 of id 3 stack into cell 1, and cell 0 is emptied.
        Assert.True(InventorySystemBase.SwapCell(bag.cells[0], bag.cells[1]));
        Assert.Equal(4u, bag.cells[1].item.amountStack);
        Assert.True(bag.cells[0].IsEmpty());

        bag.PushItem(3, 2, 0);
        // 2 + 4 = 6 passes the stack maximum for id 3, so the two cells swap instead: cell 0 gets
        // 4 and cell 1 gets 2.
        Assert.True(InventorySystemBase.SwapCell(bag.cells[0], bag.cells[1]));
        Assert.Equal(4u, bag.cells[0].item.amountStack);
        Assert.Equal(2u, bag.cells[1].item.amountStack);

        bag.PushItem(1, 1, 2);
        // With the target empty, the item simply moves.
        Assert.True(InventorySystemBase.SwapCell(bag.cells[2], bag.cells[3]));
        Assert.True(bag.cells[2].IsEmpty());
        Assert.Equal(1u, bag.cells[3].item.itemID);
    }

    [Fact]
    public void SwapCell_ShopCellsGiveButNeverTake()
    {
        var bag = BagInventory.Instance;
        var shop = ShopVHInventory.Instance;
        bag.PushItem(4, 1, 0);

        // A shop cell refuses to take an item, so both cells keep what they held.
        Assert.False(InventorySystemBase.SwapCell(bag.cells[0], shop.cells[0]));
        Assert.Equal(4u, bag.cells[0].item.itemID);
        Assert.Equal(1u, shop.cells[0].item.itemID);

        InventorySystemBase.SwapCell(shop.cells[1], bag.cells[1]);
        Assert.Equal(2u, bag.cells[1].item.itemID);
        // Taking from the shop gives the bag a copy, and the shop cell keeps amount 1.
        Assert.Equal(1u, shop.cells[1].item.amountStack);
    }

    [Fact]
    public void SelectKeepsOneCellSelected_AndASecondClickUnselects()
    {
        var bag = BagInventory.Instance;
        int events = 0;
        bag.CellSelectEvent += c => events++;

        bag.Select(bag.cells[0]);
        bag.Select(bag.cells[3]);
        Assert.False(bag.cells[0].IsSelect());
        Assert.True(bag.cells[3].IsSelect());
        // Two Select calls raise three CellSelectEvent events.
        Assert.Equal(3, events);

        bag.Select(bag.cells[3]);
        Assert.False(bag.cells[3].IsSelect());

        // With CanUnselect false, a second click on the same cell keeps it selected, but
        // UnselectAll still clears it.
        bag.CanUnselect = false;
        bag.Select(bag.cells[1]);
        bag.Select(bag.cells[1]);
        Assert.True(bag.cells[1].IsSelect());
        bag.UnselectAll();
        Assert.False(bag.cells[1].IsSelect());
    }

    [Fact]
    public void Cell_PushAndPopRefusals()
    {
        // This cell is built on the bag but is not one of bag.cells.
        var cell = Cell(BagInventory.Instance, 1, 2);

        // A different id cannot go into an occupied cell, while the same id stacks, 2 + 1 = 3.
        Assert.False(cell.CanPushItem(new ItemShopVH(2)));
        Assert.False(cell.PushItem(new ItemShopVH(2)));
        Assert.True(cell.PushItem(new ItemShopVH(1)));
        Assert.Equal(3u, cell.item.amountStack);

        // Popping 0, or more than the 3 held, gives null and changes nothing, and so does popping
        // the bag's empty last cell, index 11 of 12.
        Assert.Null(cell.PopItem(out var msg, 0));
        Assert.Null(cell.PopItem(out msg, 4));
        Assert.Null(BagInventory.Instance.PopItem(11, out msg));
        Assert.Equal(3u, cell.item.amountStack);
        Assert.Equal(2u, cell.PopItem(out msg, 2).amountStack);

        cell.PopItem(out msg, 1);
        Assert.True(cell.IsEmpty());
        // Once the cell is emptied, it accepts any id.
        Assert.True(cell.PushItem(new ItemShopVH(2)));
        Assert.Equal(2u, cell.item.itemID);
    }

    /// <summary>
    /// Overriding GetXMLPath points the config file into the test's save folder.
    /// </summary>
    class TestXml : ConfigXMLBase
    {
        public string path;

        public override string GetXMLPath()
        {
            return path;
        }
    }

    [Fact]
    public void ConfigXml_WriteSavesAndReadsBack()
    {
        var xml = new TestXml { path = Path.Combine(SaveFolder, "sub", "t.xml") };
        // Exsit is false before the first Write, and the later new instance finds the file, so
        // Write creates the missing sub folder.
        Assert.False(xml.Exsit());

        // The value contains quotes and XML special characters that have to survive a save and a
        // read.
        xml.Write("a", "{\"x\":\"<&>\"}");
        xml.Write("b", "2");
        // Writing key a again replaces its earlier value.
        xml.Write("a", "1");

        var again = new TestXml { path = xml.path };
        Assert.True(again.Exsit());
        again.ReadXML();
        again.Read("a", out var a);
        again.Read("b", out var b);
        again.Read("c", out var c);
        // A key that was never written reads as null.
        Assert.Equal(("1", "2", null), (a, b, c));
    }

    [Fact]
    public void Csv_RowsGetTypedFieldsAndAreFoundByTheirFirstColumn()
    {
        // loadLocalCsvFile looks for T.csv under streamingAssetsPath, so it is pointed at the save
        // folder.
        Application.streamingAssetsPath = SaveFolder;
        File.WriteAllText(Path.Combine(SaveFolder, "T.csv"), "ID,ItemId\n7,3\n\n9,4\n");

        CsvConfigDataManager.Instance.loadLocalCsvFile("T", typeof(ShopVHCsv));

        // The blank line gives no row, so the file yields two rows.
        Assert.Equal(2, ShopVHCsv.instance.GetShopDataList().Count);
        Assert.Equal(4u, ShopVHCsv.instance.GetItem(9).ItemId);
        // Rows are found by their first column, ID, and 3 appears only as an ItemId, so it finds
        // nothing.
        Assert.Null(ShopVHCsv.instance.GetItem(3));
    }
}
