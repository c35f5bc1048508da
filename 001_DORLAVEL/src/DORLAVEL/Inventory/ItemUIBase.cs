/*
 * Draws one item stack in a cell. For a positive amount, Refresh shows the name and count and
 * clears the icon sprite; when the amount is 0, it hides the whole object.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace DORLAVEL.Inventory
{
    /// <summary>
    /// 表示背包中的cell，每个格子需要显示东西
    /// </summary>
    public class ItemUIBase : MonoBehaviour
    {
         public TextMeshProUGUI nameText;
        public Image icon;
        public TextMeshProUGUI stackText;
        public TextMeshProUGUI describeText;

        ItemInventoryBase item;

        public void Refresh(ItemInventoryBase item)
        {
            this.item = item;

            if (item.amountStack > 0)
            {
                gameObject.SetActive(true);
                nameText.text = item.nameItem;
                icon.sprite = null;
                stackText.text = item.amountStack.ToString();
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
    }
}
