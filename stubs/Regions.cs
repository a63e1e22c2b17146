// A plain stand-in for the automation server, which is not here: the regions of a worksheet, read
// from its file. Each element named region (in any namespace) is one: attribute region-id is its
// Tag, left and top its X and Y, and the name of its first child element its Type.
namespace StandIn {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Mathcad;

    public sealed class Regions : Mathcad.Regions {
        private readonly List<Region> regions;

        internal Regions(List<Region> regions) {
            this.regions = regions;
        }

        public Mathcad.Region Item(object index) => regions.ElementAtOrDefault((int)index) ?? throw Server.Error("No region " + index);

        public IEnumerator GetEnumerator() => regions.GetEnumerator();
    }

    public sealed class Region : Mathcad.Region, IMathcadRegion2 {
        internal Region(Worksheet parent, XElement element) {
            Parent = parent;
            Tag = (string)element.Attribute("region-id");
            X = (int)element.Attribute("left");
            Y = (int)element.Attribute("top");
            switch (element.Elements().FirstOrDefault()?.Name.LocalName) {
                case "math":
                    Type = MCRegionType.mcMathRegion;
                    break;
                case "text":
                    Type = MCRegionType.mcTextRegion;
                    break;
                case "picture":
                    Type = MCRegionType.mcBitmapRegion;
                    break;
                default:
                    Type = MCRegionType.mcOLERegion;
                    break;
            }
            Metadata = new Metadata(parent);
        }

        public Mathcad.Worksheet Parent { get; }

        public MCRegionType Type { get; }

        public string Tag { get; }

        public int X { get; }

        public int Y { get; }

        public Mathcad.RegionMetadata Metadata { get; }

        public Mathcad.Application Application => throw new NotImplementedException();

        public MathInterface MathInterface => throw new NotImplementedException();
    }
}
