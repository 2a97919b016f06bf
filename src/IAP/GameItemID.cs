namespace IAP
{
	public enum GameItemID
	{
		Coins,
		Fuel
	}
}
