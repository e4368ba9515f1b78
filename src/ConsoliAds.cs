/// <summary>
/// Declares ConsoliAds enumerations where an explicit first value sets the rest, e.g.
/// AdmobBannerSize runs Banner 1 to SmartBanner 5 and Platform runs Google 41, Apple 42, Amazon 43.
/// </summary>
public enum AdNetworkTypeBanner{
    ADMOBBANNER = 28
}

public enum NativeAds{
    ADMOBNATIVEAD = 27
}

public enum AdmobBannerSize{
	Banner = 1,       
	MediumRectangle,  
	IABBanner,        
	Leaderboard,      
	SmartBanner    
}

public enum AdNetworkQueueType{
    RoundRobin = 1,
    Priority
}

public enum CAAnalytics{
    FireBaseAnalytics = 1,
    GoogleAnalytics,
	FlurryAnalytics
}

public enum Platform{
    Google = 41,
    Apple,
	Amazon
}

public enum Analytics{
	NoAnalytics = 0,
    Google = 16,
    Flurry =17
}
