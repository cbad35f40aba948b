namespace TorleLix.GUI;

/// <summary>A slot of the bag, the equipment or a shop: a picture box that draws its item over its backdrop.</summary>
public class InventorySlot : PictureBox
{
    public InventorySlot()
    {
        BackgroundImageLayout = ImageLayout.Stretch;
    }
}
