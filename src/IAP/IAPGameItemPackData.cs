/*
 * Pairs a game item ID with a quantity as one serializable entry.
 */
using UnityEngine;

namespace IAP
{
[System.Serializable]
public class IAPGameItemPackData
{
    public GameItemID itemID;
    public int count;

    public IAPGameItemPackData() { }
}
}
