/*
 * Defines criteria nodes for properties, constant values, function calls and AND/OR groups. Each
 * ToString renders its own node. string.Join calls ToString on every operand, so printing the root
 * of a nested tree prints the whole expression.
 */
using System.Collections.Generic;

namespace DevExpress.Data.Filtering {
	public enum FilterCondition { Default, Contains }
	public enum GroupOperatorType { And, Or }
	public class OperandProperty : CriteriaOperator {
		public OperandProperty(string propertyName) {
			PropertyName = propertyName;
		}
		public string PropertyName { get; private set; }
		public override string ToString() { return "[" + PropertyName + "]"; }
	}
	public class OperandValue : CriteriaOperator {
		public OperandValue(object value) {
			Value = value;
		}
		public object Value { get; private set; }
		public override string ToString() {
			string text = Value as string;
			// Strings are quoted with inner quotes doubled, so O'Brien prints as 'O''Brien'. A
			// null value prints as null, and other values print with their own ToString.
			return text != null ? "'" + text.Replace("'", "''") + "'" : (Value == null ? "null" : Value.ToString());
		}
	}
	public class FunctionOperator : CriteriaOperator {
		public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands) {
			OperatorType = operatorType;
			// The params array is copied into a new list, so later edits to Operands do not touch
			// the caller's array.
			Operands = new List<CriteriaOperator>(operands);
		}
		public FunctionOperatorType OperatorType { get; private set; }
		public List<CriteriaOperator> Operands { get; private set; }
		public override string ToString() {
			return OperatorType + "(" + string.Join(", ", Operands) + ")";
		}
	}
	public class GroupOperator : CriteriaOperator {
		public GroupOperator(GroupOperatorType operatorType, IEnumerable<CriteriaOperator> operands) {
			OperatorType = operatorType;
			Operands = new List<CriteriaOperator>(operands);
		}
		public GroupOperatorType OperatorType { get; private set; }
		public List<CriteriaOperator> Operands { get; private set; }
		public override string ToString() {
			// The operator name goes between operands: operands a and b under Or print as "(a Or
			// b)". A single operand prints as "(a)", and an empty group prints as "()".
			return "(" + string.Join(" " + OperatorType + " ", Operands) + ")";
		}
	}
}
