// A plain stand-in for the automation server, which is not here: the metadata of a worksheet or of
// one of its regions. It keeps the custom items in order; a change marks the worksheet NeedsSave.
namespace StandIn {
    using System.Collections.Generic;

    public sealed class Metadata : Mathcad.WorksheetMetadata, Mathcad.RegionMetadata {
        private readonly Worksheet sheet;
        private readonly List<Mathcad.CustomMetadataItem> items = new List<Mathcad.CustomMetadataItem>();

        internal Metadata(Worksheet sheet) {
            this.sheet = sheet;
        }

        public void AddCustomItem(Mathcad.CustomMetadataItem pItem) {
            items.Add(pItem);
            sheet.NeedsSave = true;
        }

        /// <summary>
        /// vItem is the item itself or its position from 0; an item that is not there fails.
        /// </summary>
        public void RemoveCustomItem(object vItem) {
            int index = vItem is int position ? position : items.IndexOf(vItem as Mathcad.CustomMetadataItem);
            if (index < 0 || index >= items.Count) {
                throw Server.Error("No custom metadata item " + vItem);
            }
            items.RemoveAt(index);
            sheet.NeedsSave = true;
        }
    }

    /// <summary>
    /// The library declares CustomMetadataItem with no members, so the caller makes this one.
    /// </summary>
    public sealed class CustomMetadataItem : Mathcad.CustomMetadataItem {
    }
}
