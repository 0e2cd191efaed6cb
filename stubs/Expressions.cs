// Stand-in for the ERP runtime (X++ kernel): the where-expression trees that compiled X++ selects build
// (newBinNode, newFieldExpr, valueNode, newNotNode), evaluated against candidate rows.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public abstract class exprNode
    {
        /// <summary>The node's value for a candidate row of the buffer being selected.</summary>
        public abstract object Evaluate(Common selecting, Dictionary<int, object> row);
    }

    public class valueNode : exprNode
    {
        private readonly object value;

        public valueNode(object _value) { value = _value; }

        public override object Evaluate(Common selecting, Dictionary<int, object> row) { return value; }
    }

    /// <summary>A field of a buffer: of the candidate row when it is the buffer being selected, else the buffer's current value.</summary>
    public class fieldExpr : exprNode
    {
        private readonly Common buffer;
        private readonly int fieldId;

        public fieldExpr(Common _buffer, int _fieldId)
        {
            buffer = _buffer;
            fieldId = _fieldId;
        }

        public override object Evaluate(Common selecting, Dictionary<int, object> row)
        {
            if (ReferenceEquals(buffer, selecting) && row != null)
            {
                return XppMetadata.RowValue(buffer.__tablehandle(), row, fieldId);
            }
            return buffer.Field(fieldId);
        }
    }

    public class notNode : exprNode
    {
        private readonly exprNode operand;

        public notNode(exprNode _operand) { operand = _operand; }

        public override object Evaluate(Common selecting, Dictionary<int, object> row)
        {
            return !CastHelper.ToBoolean(operand.Evaluate(selecting, row));
        }
    }

    /// <summary>A binary node; the operator codes are the compiler's: 13 and, 14 or, 16 &lt;, 17 &lt;=, 18 ==, 19 !=, 20 &gt;=, 21 &gt;.</summary>
    public class binNode : exprNode
    {
        public const int And = 13, Or = 14, Less = 16, LessOrEqual = 17, Equal = 18, NotEqual = 19, GreaterOrEqual = 20, Greater = 21;

        private readonly exprNode left;
        private readonly exprNode right;
        private readonly int op;

        public binNode(exprNode _left, exprNode _right, int _op)
        {
            left = _left;
            right = _right;
            op = _op;
        }

        public override object Evaluate(Common selecting, Dictionary<int, object> row)
        {
            if (op == And) return CastHelper.ToBoolean(left.Evaluate(selecting, row)) && CastHelper.ToBoolean(right.Evaluate(selecting, row));
            if (op == Or) return CastHelper.ToBoolean(left.Evaluate(selecting, row)) || CastHelper.ToBoolean(right.Evaluate(selecting, row));
            object a = left.Evaluate(selecting, row), b = right.Evaluate(selecting, row);
            switch (op)
            {
                case Equal: return XppCompare.AreEqual(a, b);
                case NotEqual: return !XppCompare.AreEqual(a, b);
                case Less: return XppCompare.Compare(a, b) < 0;
                case LessOrEqual: return XppCompare.Compare(a, b) <= 0;
                case GreaterOrEqual: return XppCompare.Compare(a, b) >= 0;
                case Greater: return XppCompare.Compare(a, b) > 0;
                default: throw new System.NotSupportedException("Operator " + op);
            }
        }
    }
}
