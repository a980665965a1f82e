/*
 * Builds a fixed, in-memory catalogue of product models for offline use, where each model carries
 * a display name, two integer indices and an observable list of selectable variants.
 * GetOfflineDevices creates every OfflineDevice and DeviceInfo afresh on each call, so callers
 * never share instances. An empty variant array marks a model that has no variants to choose from.
 * The numeric indices are stored exactly as written and are not checked or derived anywhere here.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// One selectable variant of a product model (e.g. 5-pin vs 8-pin).
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Variant label, such as "5-Pin" or "8-pin No Audible". Labels repeat across models, so it
        /// identifies a variant only together with its parent OfflineDevice.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Holds the constructor's first integer. In most catalogue entries it equals the parent
        /// model's DeviceIndex, but it is set independently for each variant.
        /// </summary>
        public int DeviceIndex { get; set; }

        /// <summary>
        /// Holds the constructor's second integer. Within one model the variants usually differ
        /// only by this value, for example 0 to 3 for TL50 Pro.
        /// </summary>
        public int TypeIndex { get; set; }

        /// <summary>
        /// Arguments map by position: the first integer, passed as typeIndex, is stored in
        /// DeviceIndex, and the second, passed as modelIndex, is stored in TypeIndex. So new
        /// DeviceInfo("8-Pin", 21, 1) gives DeviceIndex 21 and TypeIndex 1.
        /// </summary>
        public DeviceInfo(string name, int typeIndex, int modelIndex)
        {
            Name = name;
            DeviceIndex = typeIndex;
            TypeIndex = modelIndex;
        }
    }

    /// <summary>
    /// Offline definition of a product model.
    /// </summary>
    public class OfflineDevice
    {
        /// <summary>Display name of the product model.</summary>
        public string Name { get; set; }

        /// <summary>
        /// Model-level index. Two models can share it; for example, 13 is used by both K50 Touch
        /// Audible Base and K70 Pro Touch, which are then told apart by TypeIndex.
        /// </summary>
        public int DeviceIndex { get; set; }

        /// <summary>
        /// Model-level secondary index. It is 0 for every model except K70 Pro Touch, which uses 2,
        /// and its variants continue from there with 2 and 3.
        /// </summary>
        public int TypeIndex { get; set; }

        /// <summary>
        /// The property is get-only, so the collection instance is fixed after construction. Its
        /// items can still be added or removed, and each change raises collection-change
        /// notifications.
        /// </summary>
        public ObservableCollection<DeviceInfo> DeviceInfo { get; }

        public OfflineDevice(string name, int deviceIndex, int typeIndex,
                             IEnumerable<DeviceInfo> deviceInfo)
        {
            Name = name;
            DeviceIndex = deviceIndex;
            TypeIndex = typeIndex;
            // Copies the supplied sequence into a new ObservableCollection, so later changes to
            // the source array do not reach this model. An empty array yields an empty collection,
            // while null makes the ObservableCollection constructor throw ArgumentNullException.
            DeviceInfo = new ObservableCollection<DeviceInfo>(deviceInfo);
        }
    }

    /// <summary>
    /// Offline product catalogue.
    /// </summary>
    public static class SupportedDevices
    {
        /// <summary>
        /// Returns the device catalogue as a list of <see cref="OfflineDevice"/>.
        /// </summary>
        public static List<OfflineDevice> GetOfflineDevices()
        {
            // Entries keep the order they are written in here, and that order is the list order
            // callers see. For most models every variant repeats the model's DeviceIndex. "K50 I/O
            // Touch Control with Display" is the exception: its variants carry DeviceIndex 35, 33
            // and 34, all with TypeIndex 0, so they differ by DeviceIndex rather than by
            // TypeIndex.
            var devices = new List<OfflineDevice>
            {
                new OfflineDevice("CL50 Pro",         12, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("GS60 Pro",         28, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K100 Indicator",   19, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K100 Outdoor Beacon", 17, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("GYR",    17, 0), new DeviceInfo("GBR",     17, 1), new DeviceInfo("BYR",     17, 2)}),
                new OfflineDevice("K100 Pro Display", 37, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K30 Pro Indicator",18, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K30 Pro Legacy",    2, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K30 Pro Optical",  21, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",  21, 0), new DeviceInfo("8-Pin",  21, 1)}),
                new OfflineDevice("K30 Pro Touch",    11, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",  11, 0), new DeviceInfo("8-Pin",  11, 1)}),
                new OfflineDevice("K50 Audible Indicator",14,0,deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K50 Opto Touch",    9, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",   9, 0), new DeviceInfo("8-Pin",   9, 1)}),
                new OfflineDevice("K50 Pro Indicator",20, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K50 Pro Legacy",    0, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K50 Pro Select",   25, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K50 Pro Select Optical",31,0,deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("K50 Pro Select Touch",32,0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",  32, 0), new DeviceInfo("8-Pin",  32, 1)}),
                new OfflineDevice("K50 I/O Touch Control with Display",33,0,deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("Analog", 35, 0), new DeviceInfo("Pick",   33, 0), new DeviceInfo("Pulse",  34, 0)}),
                new OfflineDevice("K50 Touch",         1, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",   1, 0), new DeviceInfo("8-Pin",   1, 1)}),
                new OfflineDevice("K50 Touch Audible Base",13,0,deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",  13, 0), new DeviceInfo("8-Pin",  13, 1)}),
                new OfflineDevice("K70 Pro Touch",    13, 2, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",  13, 2), new DeviceInfo("8-Pin",  13, 3)}),
                new OfflineDevice("K90 Pro",           8, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("LC25C-WLF12-RGB7Q",24, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("LCA130T Andon Control Box",22,0,deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("EVBENOR28",            23, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("S100 Pro",         38, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("S15L Pro",         26, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("S22 Pro",           3, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("S22 Touch",         4, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",   4, 0), new DeviceInfo("6-Pin",   4, 1)}),
                new OfflineDevice("SD50 Pro",         29, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("Non-Audible",29, 0), new DeviceInfo("Audible",  29, 1)}),
                new OfflineDevice("TL50 Pro",          5, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-pin With Audible",5,0), new DeviceInfo("5-pin No Audible",5,1),
                     new DeviceInfo("8-pin With Audible",5,2), new DeviceInfo("8-pin No Audible",5,3)}),
                new OfflineDevice("TL50 Pro Select",  10, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-pin With Audible",10,0), new DeviceInfo("5-pin No Audible",10,1),
                     new DeviceInfo("8-pin With Audible",10,2)}),
                new OfflineDevice("TL50 Pro USB",     39, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("TL70 Pro",         40, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-pin With Audible",40,0), new DeviceInfo("5-pin No Audible",40,1),
                     new DeviceInfo("8-pin With Audible",40,2), new DeviceInfo("8-pin No Audible",40,3)}),
                new OfflineDevice("TLF100 Daylight",  16, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",  16, 0), new DeviceInfo("8-Pin",  16, 1)}),
                new OfflineDevice("TLF100 Pro",       15, 0, deviceInfo: new DeviceInfo[]
                    {new DeviceInfo("5-Pin",  15, 0), new DeviceInfo("8-Pin",  15, 1)}),
                new OfflineDevice("WLS15 Pro",         7, 0, deviceInfo: new DeviceInfo[0]),
                new OfflineDevice("WLS27/WLS28 Pro",   6, 0, deviceInfo: new DeviceInfo[0]),
            };

            // The returned list and all its objects are newly created on each call. A caller may
            // therefore change the list or its items without affecting later calls or other
            // callers.
            return devices;
        }
    }
}
