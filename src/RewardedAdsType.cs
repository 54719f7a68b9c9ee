/// <summary>
/// Three rewarded-ad kinds, numbered 0 to 2 in declaration order.
/// </summary>
public enum  RewardedAdsType {
  
	GetLifes,
	GetGems,
	GetGoOn
}
