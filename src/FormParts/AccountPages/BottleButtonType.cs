namespace TorleLix.GUI.FormParts.AccountPages;

/// <summary>What the overview's bottle button does; the values are the Tags of its menu items.</summary>
public enum BottleButtonType
{
    BuyBottles = 1,
    TakeBottles = 2,
    Browse = 3,
    BrowseAndBuyBottles = 4
}
