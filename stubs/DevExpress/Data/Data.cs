// Stand-in for the UI library's data layer (DevExpress.Data): column enums and filter criteria.
using System;

namespace DevExpress.Data
{
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
	public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
	public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

	/// <summary>A filter condition; <see cref="Fit"/> tells whether a record passes it.</summary>
	public abstract class CriteriaOperator
	{
		/// <summary>True when the record whose fields <paramref name="getField"/> reads passes.</summary>
		public abstract bool Fit(Func<string, object> getField);
		public abstract object Evaluate(Func<string, object> getField);
	}

	public class OperandProperty : CriteriaOperator
	{
		public OperandProperty(string propertyName) { PropertyName = propertyName; }
		public string PropertyName { get; set; }
		public override object Evaluate(Func<string, object> getField) => getField(PropertyName);
		public override bool Fit(Func<string, object> getField) => Evaluate(getField) is bool b && b;
		public override string ToString() => "[" + PropertyName + "]";
	}

	public class OperandValue : CriteriaOperator
	{
		public OperandValue(object value) { Value = value; }
		public object Value { get; set; }
		public override object Evaluate(Func<string, object> getField) => Value;
		public override bool Fit(Func<string, object> getField) => Value is bool b && b;
		/// <summary>
		/// Strings are quoted without doubling any single quotes inside them, unlike DevExpress,
		/// which escapes them as two quotes.
		/// </summary>
		public override string ToString() => Value is string ? "'" + Value + "'" : Convert.ToString(Value);
	}

	public class ConstantValue : OperandValue
	{
		public ConstantValue(object value) : base(value) { }
	}

	public class BinaryOperator : CriteriaOperator
	{
		public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
		{
			LeftOperand = left; RightOperand = right; OperatorType = type;
		}

		public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
			: this(new OperandProperty(propertyName), new OperandValue(value), type) { }

		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperator RightOperand { get; set; }
		public BinaryOperatorType OperatorType { get; set; }

		public override object Evaluate(Func<string, object> getField) => Fit(getField);

		public override bool Fit(Func<string, object> getField)
		{
			int c = Compare(LeftOperand.Evaluate(getField), RightOperand.Evaluate(getField));
			switch (OperatorType)
			{
				case BinaryOperatorType.Equal: return c == 0;
				case BinaryOperatorType.NotEqual: return c != 0;
				case BinaryOperatorType.Greater: return c > 0;
				case BinaryOperatorType.Less: return c < 0;
				case BinaryOperatorType.LessOrEqual: return c <= 0;
				default: return c >= 0;
			}
		}

		/// <summary>Compares two field values, converting the right one to the left one's type when it can.</summary>
		static int Compare(object a, object b)
		{
			if (a is DBNull) a = null;
			if (b is DBNull) b = null;
			if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
			try
			{
				if (a.GetType() != b.GetType() && b is IConvertible) b = Convert.ChangeType(b, a.GetType());
				if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
			return string.Compare(a.ToString(), b.ToString(), StringComparison.Ordinal);
		}

		/// <summary>
		/// Writes "=" for every operator except NotEqual, so Greater, Less and the rest also print
		/// as "=", unlike DevExpress, which writes each operator's own symbol.
		/// </summary>
		public override string ToString() => LeftOperand + (OperatorType == BinaryOperatorType.NotEqual ? " <> " : " = ") + RightOperand;
	}
}
