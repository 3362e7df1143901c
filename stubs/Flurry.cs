// Stand-in for the Flurry ad SDK (not the SDK): each call only prints what it was asked. No ad is
// fetched or shown and no key is made or checked.
using UnityEngine;

public enum FlurryAdPlacement
{
    FullScreen,
}

public static class FlurryAndroid
{
    public static void onStartSession(string apiKey, bool enableTestAds, bool enableLogging) =>
        Host.Print($"ads: onStartSession(\"{apiKey}\", {enableTestAds}, {enableLogging})");

    public static void fetchAdsForSpace(string space, FlurryAdPlacement placement) =>
        Host.Print($"ads: fetchAdsForSpace(\"{space}\", {placement})");

    public static void displayAd(string space, FlurryAdPlacement placement, long timeout) =>
        Host.Print($"ads: displayAd(\"{space}\", {placement}, {timeout})");
}
