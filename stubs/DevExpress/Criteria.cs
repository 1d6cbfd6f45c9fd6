// Stand-in for DevExpress XPO (see DevExpress.csproj): criteria as the code writes them, e.g.
// "[KodTerc] like ? && ([Kod] like ? Or [Nazwa] like ?)", turned into an SQL condition whose
// values are all parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A condition or an operand. Parse reads: [Member] or Member, ? (the next parameter),
    /// 'text', numbers, #yyyy-MM-dd# dates, true/false/null, the comparisons == = != &lt;&gt; &lt; &lt;=
    /// &gt; &gt;= like, &amp;&amp;/And, ||/Or, !/Not, parentheses and the functions Len, GetYear, Count and Max.
    /// </summary>
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return new CriteriaParser(criteria, parameters ?? new object[] { null }).Parse();
        }

        internal abstract string ToSql(SqlContext c);
    }

    /// <summary>
    /// A comparison; BinaryOperator(member, value) is member == value.
    /// </summary>
    public class BinaryOperator : CriteriaOperator
    {
        readonly CriteriaOperator left, right;
        readonly string sqlOperator;

        public BinaryOperator(string propertyName, object value) : this(new OperandProperty(propertyName), new OperandValue(value), "=") { }

        internal BinaryOperator(CriteriaOperator left, CriteriaOperator right, string sqlOperator)
        {
            this.left = left;
            this.right = right;
            this.sqlOperator = sqlOperator;
        }

        internal override string ToSql(SqlContext c)
        {
            return "(" + left.ToSql(c) + " " + sqlOperator + " " + right.ToSql(c) + ")";
        }
    }

    internal sealed class OperandProperty : CriteriaOperator
    {
        readonly string name;

        internal OperandProperty(string name) { this.name = name; }

        internal override string ToSql(SqlContext c)
        {
            return c.Quote(c.ClassInfo.GetMember(name).MappingField);
        }
    }

    internal sealed class OperandValue : CriteriaOperator
    {
        readonly object value;

        internal OperandValue(object value) { this.value = value; }

        internal override string ToSql(SqlContext c)
        {
            c.Args.Add(c.ToParameter(value));
            return "@p" + (c.Args.Count - 1);
        }
    }

    internal sealed class GroupOperator : CriteriaOperator
    {
        readonly string sqlOperator;
        readonly CriteriaOperator left, right;

        internal GroupOperator(string sqlOperator, CriteriaOperator left, CriteriaOperator right)
        {
            this.sqlOperator = sqlOperator;
            this.left = left;
            this.right = right;
        }

        internal override string ToSql(SqlContext c)
        {
            return "(" + left.ToSql(c) + " " + sqlOperator + " " + right.ToSql(c) + ")";
        }
    }

    internal sealed class NotOperator : CriteriaOperator
    {
        readonly CriteriaOperator operand;

        internal NotOperator(CriteriaOperator operand) { this.operand = operand; }

        internal override string ToSql(SqlContext c)
        {
            return "(NOT " + operand.ToSql(c) + ")";
        }
    }

    internal sealed class FunctionOperator : CriteriaOperator
    {
        readonly string name;
        readonly List<CriteriaOperator> operands;

        internal FunctionOperator(string name, List<CriteriaOperator> operands)
        {
            this.name = name;
            this.operands = operands;
        }

        internal override string ToSql(SqlContext c)
        {
            string[] a = operands.Select(o => o.ToSql(c)).ToArray();
            switch (name.ToLowerInvariant())
            {
                case "len" when a.Length == 1: return (c.Postgres ? "LENGTH(" : "CHAR_LENGTH(") + a[0] + ")";
                case "getyear" when a.Length == 1: return c.Postgres ? "CAST(EXTRACT(YEAR FROM " + a[0] + ") AS INTEGER)" : "YEAR(" + a[0] + ")";
                case "count" when a.Length == 0: return "COUNT(*)";
                case "max" when a.Length == 1: return "MAX(" + a[0] + ")";
                // Only Len, GetYear, Count and Max have an SQL form in this stub. Any other
                // function the DevExpress criteria language knows, such as Upper or Contains,
                // parses but then throws NotSupportedException when the SQL is made.
                default: throw new NotSupportedException("Criteria function " + name + " with " + a.Length + " operands");
            }
        }
    }

    /// <summary>
    /// What the SQL of a criteria is made for: the class (members to columns), the dialect and
    /// the list that collects the parameter values.
    /// </summary>
    internal sealed class SqlContext
    {
        internal SqlContext(XPClassInfo classInfo, bool postgres, Func<string, string> quote, List<object> args, Func<object, object> toParameter)
        {
            ClassInfo = classInfo;
            Postgres = postgres;
            Quote = quote;
            Args = args;
            ToParameter = toParameter;
        }

        internal XPClassInfo ClassInfo { get; }
        internal bool Postgres { get; }
        internal Func<string, string> Quote { get; }
        internal List<object> Args { get; }
        internal Func<object, object> ToParameter { get; }
    }

    internal sealed class CriteriaParser
    {
        static readonly string[] comparisons = { "==", "!=", "<>", "<=", ">=", "=", "<", ">", "like" };
        readonly string text;
        readonly object[] parameters;
        int pos, parameterIndex;

        internal CriteriaParser(string text, object[] parameters)
        {
            this.text = text ?? "";
            this.parameters = parameters;
        }

        internal CriteriaOperator Parse()
        {
            SkipSpaces();
            if (pos == text.Length)
                return null;
            CriteriaOperator c = Or();
            SkipSpaces();
            if (pos < text.Length)
                throw Error("unexpected text");
            return c;
        }

        Exception Error(string what)
        {
            return new FormatException("Criteria \"" + text + "\", position " + pos + ": " + what);
        }

        void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        /// <summary>
        /// Takes the token if it stands next; a word only as a whole word, in any case.
        /// </summary>
        bool Take(string token)
        {
            SkipSpaces();
            if (string.Compare(text, pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int end = pos + token.Length;
            if (char.IsLetter(token[0]) && end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                return false;
            pos = end;
            return true;
        }

        CriteriaOperator Or()
        {
            CriteriaOperator c = And();
            while (Take("||") || Take("or"))
                c = new GroupOperator("OR", c, And());
            return c;
        }

        CriteriaOperator And()
        {
            CriteriaOperator c = Not();
            while (Take("&&") || Take("and"))
                c = new GroupOperator("AND", c, Not());
            return c;
        }

        CriteriaOperator Not()
        {
            if (Take("not") || (!Peek("!=") && Take("!")))
                return new NotOperator(Not());
            CriteriaOperator left = Operand();
            // Only these comparison tokens are read here. The DevExpress forms In, Between and Is
            // Null are not: for "[X] In (1, 2)" the operand [X] matches no token, and Parse then
            // stops at "In" with a FormatException for unexpected text.
            foreach (string op in comparisons)
                if (Take(op))
                    return new BinaryOperator(left, Operand(), op == "==" ? "=" : op == "!=" ? "<>" : op.ToUpperInvariant());
            return left;
        }

        bool Peek(string token)
        {
            SkipSpaces();
            return string.CompareOrdinal(text, pos, token, 0, token.Length) == 0;
        }

        CriteriaOperator Operand()
        {
            SkipSpaces();
            if (pos == text.Length)
                throw Error("operand expected");
            char ch = text[pos];
            if (ch == '(')
            {
                pos++;
                CriteriaOperator c = Or();
                if (!Take(")"))
                    throw Error("')' expected");
                return c;
            }
            if (ch == '?')
            {
                pos++;
                if (parameterIndex >= parameters.Length)
                    throw Error("no value for parameter " + (parameterIndex + 1));
                return new OperandValue(parameters[parameterIndex++]);
            }
            if (ch == '[' || ch == '\'' || ch == '#')
            {
                char close = ch == '[' ? ']' : ch;
                var sb = new System.Text.StringBuilder();
                for (pos++; ; pos++)
                {
                    if (pos == text.Length)
                        throw Error(close + " expected");
                    if (text[pos] == close)
                    {
                        if (ch != '\'' || pos + 1 == text.Length || text[pos + 1] != '\'')
                            break;
                        pos++;
                    }
                    sb.Append(text[pos]);
                }
                pos++;
                string s = sb.ToString();
                if (ch == '[')
                    return new OperandProperty(s);
                if (ch == '#')
                    return new OperandValue(DateTime.ParseExact(s, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None));
                return new OperandValue(s);
            }
            int start = pos;
            if (char.IsDigit(ch) || ch == '-')
            {
                for (pos++; pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'); pos++) { }
                string n = text.Substring(start, pos - start);
                return new OperandValue(n.Contains('.') ? (object)decimal.Parse(n, CultureInfo.InvariantCulture)
                    : long.Parse(n, CultureInfo.InvariantCulture));
            }
            if (!char.IsLetter(ch) && ch != '_')
                throw Error("operand expected");
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.'))
                pos++;
            string word = text.Substring(start, pos - start);
            if (Take("("))
            {
                var operands = new List<CriteriaOperator>();
                if (!Take(")"))
                {
                    do operands.Add(Or()); while (Take(","));
                    if (!Take(")"))
                        throw Error("')' expected");
                }
                return new FunctionOperator(word, operands);
            }
            switch (word.ToLowerInvariant())
            {
                case "true": return new OperandValue(true);
                case "false": return new OperandValue(false);
                case "null": return new OperandValue(null);
                default: return new OperandProperty(word);
            }
        }
    }
}
