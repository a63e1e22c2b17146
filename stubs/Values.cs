// A plain stand-in for the automation server, which is not here: the value objects that a
// worksheet's GetValue returns. It computes nothing; a value is what was set.
namespace StandIn {
    using System;
    using System.Globalization;

    public sealed class Value : Mathcad.IValue {
        private readonly object data;

        internal Value(object data) {
            this.data = data;
        }

        public override string ToString() => Convert.ToString(data, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Rows and columns count from 0; an element outside the matrix fails.
    /// </summary>
    public sealed class MatrixValue : Mathcad.MatrixValue {
        private readonly double[,] elements;

        internal MatrixValue(double[,] elements) {
            this.elements = elements;
        }

        public object GetElement(int row, int col) {
            Check(row, col);
            return elements[row, col];
        }

        public void SetElement(int row, int col, object val) {
            Check(row, col);
            elements[row, col] = Convert.ToDouble(val, CultureInfo.InvariantCulture);
        }

        private void Check(int row, int col) {
            if (row < 0 || col < 0 || row >= elements.GetLength(0) || col >= elements.GetLength(1)) {
                throw Server.Error("Element (" + row + ", " + col + ") is outside the matrix");
            }
        }
    }
}
