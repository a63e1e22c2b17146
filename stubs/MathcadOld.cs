// A plain stand-in for the automation server, which is not here: its older interface. It computes
// nothing: it keeps complex values by name, and each call returns its status instead of throwing.
namespace StandIn {
    using System;
    using System.Collections.Generic;

    public sealed class MathcadOld : Mathcad.MathcadOld {
        private const int Done = 0;
        private const int NotDefined = 1;
        private readonly Dictionary<string, object[]> values = new Dictionary<string, object[]>();

        public int SetComplex(string Name, object RealPart, object ImagPart) {
            values[Name] = new[] { RealPart, ImagPart };
            return Done;
        }

        public int GetComplex(string Name, out object RealPart, out object ImagPart) {
            RealPart = ImagPart = null;
            if (!values.TryGetValue(Name, out object[] parts)) {
                return NotDefined;
            }
            RealPart = parts[0];
            ImagPart = parts[1];
            return Done;
        }

        public int Recalculate() => Done;

        public int SaveAs(object Name) => throw new NotImplementedException();
    }
}
