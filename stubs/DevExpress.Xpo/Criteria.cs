// Stands in for DevExpress.Data.Filtering: criteria built in code or parsed from the forms the
// program writes ("[P] = (?) AND [P] = False", "P != (?)", "[P] >= 1"), turned into SQL WHERE text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Only the six comparisons are here; the DevExpress enum also has bitwise and arithmetic
    /// operators such as Plus and BitwiseAnd.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    public enum GroupOperatorType { And, Or }

    /// <summary>Base of all criteria.</summary>
    public abstract class CriteriaOperator
    {
        static readonly Regex Token = new Regex(@"\s*(\[[^\]]+\]|\(\s*\?\s*\)|\?|!=|<>|>=|<=|=|<|>|'(?:[^']|'')*'|-?\d+(?:\.\d+)?|[A-Za-z_][A-Za-z0-9_.]*)");

        /// <summary>Parses comparisons of a property with a value, joined by AND or OR.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            // Only flat "property operator value" comparisons joined by AND or OR are read here,
            // unlike DevExpress, which parses the full criteria language with functions, NOT, IN
            // and nested parentheses.
            var tokens = new List<string>();
            int pos = 0;
            while (pos < criteria.Length)
            {
                if (criteria.Substring(pos).Trim().Length == 0) break;
                Match m = Token.Match(criteria, pos);
                // Unreadable text throws ArgumentException here, where DevExpress throws
                // CriteriaParserException.
                if (!m.Success || m.Index != pos) throw new ArgumentException("Cannot parse criteria: " + criteria);
                tokens.Add(m.Groups[1].Value);
                pos += m.Length;
            }
            int param = 0;
            var group = new GroupOperator();
            for (int i = 0; i < tokens.Count;)
            {
                if (i + 2 >= tokens.Count) throw new ArgumentException("Cannot parse criteria: " + criteria);
                string prop = tokens[i].Trim('[', ']');
                BinaryOperatorType op = OperatorOf(tokens[i + 1]);
                string v = tokens[i + 2];
                object value;
                if (v.StartsWith("(") || v == "?") value = parameters[param++];
                else if (v.StartsWith("'")) value = v.Substring(1, v.Length - 2).Replace("''", "'");
                else if (v.Equals("True", StringComparison.OrdinalIgnoreCase)) value = true;
                else if (v.Equals("False", StringComparison.OrdinalIgnoreCase)) value = false;
                else if (v.Contains(".")) value = double.Parse(v, CultureInfo.InvariantCulture);
                else value = int.Parse(v, CultureInfo.InvariantCulture);
                group.Operands.Add(new BinaryOperator(prop, value, op));
                i += 3;
                if (i < tokens.Count)
                {
                    string join = tokens[i++].ToUpperInvariant();
                    // One OR turns the whole group into OR, so "A AND B OR C" reads as "A OR B OR
                    // C"; DevExpress gives AND precedence over OR.
                    if (join == "OR") group.OperatorType = GroupOperatorType.Or;
                    else if (join != "AND") throw new ArgumentException("Cannot parse criteria: " + criteria);
                }
            }
            return group.Operands.Count == 1 ? group.Operands[0] : group;
        }

        static BinaryOperatorType OperatorOf(string s)
        {
            switch (s)
            {
                case "=": return BinaryOperatorType.Equal;
                case "!=": case "<>": return BinaryOperatorType.NotEqual;
                case ">": return BinaryOperatorType.Greater;
                case "<": return BinaryOperatorType.Less;
                case ">=": return BinaryOperatorType.GreaterOrEqual;
                case "<=": return BinaryOperatorType.LessOrEqual;
            }
            throw new ArgumentException("Unknown operator " + s);
        }

        /// <summary>Writes the SQL condition; values go to <paramref name="args"/> as parameters.</summary>
        internal abstract void ToSql(XPClassInfo info, StringBuilder sql, List<object> args);
    }

    /// <summary>A property compared with a value.</summary>
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            PropertyName = propertyName;
            Value = value;
            OperatorType = type;
        }

        /// <summary>
        /// PropertyName and Value take the place of the LeftOperand and RightOperand of
        /// DevExpress's BinaryOperator.
        /// </summary>
        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }

        internal override void ToSql(XPClassInfo info, StringBuilder sql, List<object> args)
        {
            XPMemberInfo member = info.FindMember(PropertyName);
            string column = "\"" + (member != null ? member.ColumnName : PropertyName) + "\"";
            string op = new[] { "=", "<>", ">", "<", "<=", ">=" }[(int)OperatorType];
            object value = member != null ? member.ToDb(Value, false) : XPMemberInfo.Plain(Value);
            if (value == DBNull.Value)
            {
                sql.Append(column).Append(OperatorType == BinaryOperatorType.NotEqual ? " IS NOT NULL" : OperatorType == BinaryOperatorType.Equal ? " IS NULL" : " = NULL");
                return;
            }
            args.Add(value);
            // A value equal to the member's NullValue is stored as NULL, so it matches NULL too.
            bool nullToo = member != null && member.NullValue != null && member.NullValue.Equals(Value);
            if (nullToo && OperatorType == BinaryOperatorType.Equal)
                sql.Append("(").Append(column).Append(" = ? OR ").Append(column).Append(" IS NULL)");
            else if (nullToo && OperatorType == BinaryOperatorType.NotEqual)
                sql.Append("(").Append(column).Append(" <> ? AND ").Append(column).Append(" IS NOT NULL)");
            else
                sql.Append(column).Append(" ").Append(op).Append(" ?");
        }
    }

    /// <summary>Operands joined by AND (the default) or OR; no operands means no condition.</summary>
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }

        public GroupOperator(params CriteriaOperator[] operands) { Operands.AddRange(operands); }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(operands) { OperatorType = type; }

        public GroupOperatorType OperatorType { get; set; }

        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        internal override void ToSql(XPClassInfo info, StringBuilder sql, List<object> args)
        {
            bool first = true;
            sql.Append("(");
            foreach (CriteriaOperator operand in Operands)
            {
                if (operand == null) continue;
                if (!first) sql.Append(OperatorType == GroupOperatorType.Or ? " OR " : " AND ");
                operand.ToSql(info, sql, args);
                first = false;
            }
            if (first) sql.Append("1 = 1");
            sql.Append(")");
        }
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator> { }
}
