/*
 * Builds the text of a SQL WHERE condition from a set of column conditions, each paired with an
 * operator that joins it to the text built before it. Callers add, remove, look up or clear
 * conditions held in one dictionary, then read GetSearchConditionString. That property walks the
 * dictionary and asks GetInnerCondition for each column's clause. GetInnerCondition renders the
 * column's first value through GetValuesString, which picks quoting by column type and hands
 * single values to FormatLiteral and EscapeValue. A condition whose value renders empty yields no
 * clause and is left out of the result.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace Helper
{
    public class CSearchCondition
    {
        /// <summary>
        /// Keys are the conditions themselves, so each condition can be added once; the value says
        /// how its clause joins the text built before it.
        /// </summary>
        Dictionary<ColumnCondition, EnumCombinationOperator> dicConditionAndOperation;

        public CSearchCondition()
        {
            dicConditionAndOperation = new Dictionary<ColumnCondition, EnumCombinationOperator>();
        }

        /// <summary>
        /// Returns false instead of throwing when Dictionary.Add fails, as on a duplicate or null
        /// key; any existing entry is then kept unchanged.
        /// </summary>
        public bool AddColumnCondition(ColumnCondition structColumnCondition, EnumCombinationOperator enumCombinationOperator)
        {
            bool blnIsSuccessful = true;

            try
            {
                this.dicConditionAndOperation.Add(structColumnCondition, enumCombinationOperator);
            }
            catch
            {
                blnIsSuccessful = false;
            }

            return blnIsSuccessful;
        }

        /// <summary>
        /// Returns false when the condition is not present, else the result of Remove.
        /// </summary>
        public bool RemoveColumnCondition(ColumnCondition columnCondition)
        {
            bool blnIsSuccessful = true;

            if (dicConditionAndOperation.ContainsKey(columnCondition))
                blnIsSuccessful = dicConditionAndOperation.Remove(columnCondition);
            else
                blnIsSuccessful = false;


            return blnIsSuccessful;
        }

        public void ClearColumnConditions()
        {
            this.dicConditionAndOperation.Clear();
        }

        public void ClearColumnConditionValues()
        {
            if (this.dicConditionAndOperation.Keys.Count != 0)
            {
                foreach (ColumnCondition col in this.dicConditionAndOperation.Keys)
                {
                    // Compares type names, so only columns whose value type is String are reset;
                    // null values stay null and other columns keep their values.
                    if (col.ColumnValueType.ToString() == typeof(String).ToString())
                    {
                        if (col.ConditionValue1 != null)
                            col.ConditionValue1 = "";
                        if (col.ConditionValue2 != null)
                            col.ConditionValue2 = "";
                    }
                }

            }
        }

        public ColumnCondition GetColumnConditionByColumnName(string columnName)
        {
            if (this.dicConditionAndOperation.Keys.Count != 0)
            {


                foreach (ColumnCondition col in this.dicConditionAndOperation.Keys)
                {
                    // The match ignores case and surrounding spaces, so " name " finds NAME; the
                    // first match in enumeration order wins, and a null columnName throws on Trim.
                    if (col.ColumnName.ToLower().Trim() == columnName.Trim().ToLower())
                    {
                        return col;
                    }
                }
            }

            // No null is returned, so callers must catch this when the name may be absent.
            throw new System.IndexOutOfRangeException("ColumnCondition with given name not found.");
        }

        public string GetSearchConditionString
        {
            get
            {
                string sqlConditionString = "";
                string strInnerWhereClause = string.Empty;

                ColumnCondition currCol;
                EnumCombinationOperator currOp;

                // Conditions join in the dictionary's enumeration order by plain concatenation
                // with no grouping of earlier terms, so SQL's precedence of AND over OR decides
                // how mixed chains bind.
                foreach (KeyValuePair<ColumnCondition, EnumCombinationOperator> pair
                    in dicConditionAndOperation)
                {
                    currOp = pair.Value;
                    currCol = pair.Key;
                    strInnerWhereClause = GetInnerCondition(currCol);
                    // Only non-empty clauses are appended, so when the first condition is skipped
                    // the next one takes the leading place.
                    if (strInnerWhereClause != "" || strInnerWhereClause != string.Empty)
                    {
                        switch (currOp)
                        {
                            case EnumCombinationOperator.And:
                                // The first appended clause gets no connector, though the NOT
                                // variants still keep their NOT.
                                if (sqlConditionString.Trim() != "")
                                    sqlConditionString = sqlConditionString + " AND ( " + strInnerWhereClause + " ) ";
                                else
                                    sqlConditionString = sqlConditionString + "( " + strInnerWhereClause + " ) ";
                                break;
                            case EnumCombinationOperator.AndNot:
                                if (sqlConditionString.Trim() != "")
                                    sqlConditionString = sqlConditionString + " AND (NOT( " + strInnerWhereClause + " )) ";
                                else
                                    sqlConditionString = sqlConditionString + "(NOT( " + strInnerWhereClause + " )) ";
                                break;
                            case EnumCombinationOperator.Or:
                                if (sqlConditionString.Trim() != "")
                                    sqlConditionString = sqlConditionString + " OR ( " + strInnerWhereClause + " ) ";
                                else
                                    sqlConditionString = sqlConditionString + "( " + strInnerWhereClause + " ) ";
                                break;
                            case EnumCombinationOperator.OrNot:
                                if (sqlConditionString.Trim() != "")
                                    sqlConditionString = sqlConditionString + " OR (NOT( " + strInnerWhereClause + " )) ";
                                else
                                    sqlConditionString = sqlConditionString + "(NOT( " + strInnerWhereClause + " )) ";
                                break;
                            // None appends the clause with no connector, even when text already
                            // precedes it.
                            case EnumCombinationOperator.None:
                                sqlConditionString = sqlConditionString + " ( " + strInnerWhereClause + " ) ";
                                break;
                        }
                    }
                }

                // Example: A with And, B with Or, C with AndNot gives "( A ) " + " OR ( B ) " + "
                // AND (NOT( C )) ", joined in that order; no conditions give an empty string.
                return sqlConditionString;
            }
        }

        /// <summary>
        /// Only ConditionValue1 feeds the clause. Equal and NotEqual render a list for IN or NOT
        /// IN, while the comparison operators take a single value. An empty rendered value,
        /// DontCare, or an operator not listed here yields an empty string, which the caller skips.
        /// </summary>
        string GetInnerCondition(ColumnCondition col)
        {
            string sqlWhereClause = "";
            string conditionValue = string.Empty;
            string betweenClause = string.Empty;

            conditionValue = GetValuesString(col.ConditionValue1, col.Operator, col.ColumnValueType);
            betweenClause = GetValuesString(col.ConditionValue1, col.Operator, col.ColumnValueType);

            switch (col.Operator)
            {

                // Example: column Name, Equal, values {"a", "O'B"} on a string column gives Name
                // in ( N'a',N'O''B' ); the column name is inserted as given.
                case EnumConditionOperator.Equal:
                    if (conditionValue != "" || conditionValue != string.Empty)
                        sqlWhereClause = col.ColumnName + " in ( " + conditionValue + " )";
                    break;

                case EnumConditionOperator.NotEqual:
                    if (conditionValue != "" || conditionValue != string.Empty)
                        sqlWhereClause = col.ColumnName + " Not In ( " + conditionValue + " )";
                    break;

                case EnumConditionOperator.GreaterThan:
                    if (conditionValue != "" || conditionValue != string.Empty)
                        sqlWhereClause = col.ColumnName + " > " + conditionValue;
                    break;

                case EnumConditionOperator.LessThan:
                    if (conditionValue != "" || conditionValue != string.Empty)
                        sqlWhereClause = col.ColumnName + " < " + conditionValue;
                    break;

                case EnumConditionOperator.GreaterThanOrEqual:
                    if (conditionValue != "" || conditionValue != string.Empty)
                        sqlWhereClause = col.ColumnName + " >= " + conditionValue;
                    break;

                case EnumConditionOperator.LessThanOrEqual:
                    if (conditionValue != "" || conditionValue != string.Empty)
                        sqlWhereClause = col.ColumnName + " <= " + conditionValue;
                    break;
                case EnumConditionOperator.DontCare:
                    sqlWhereClause = "";
                    break;
            }
            return sqlWhereClause;

        }

        /// <summary>
        /// Doubles each single quote so the text stays inside one SQL literal: O'Brien becomes
        /// O''Brien. A null passes through as null.
        /// </summary>
        static string EscapeValue(string text)
        {
            if (text == null)
                return text;
            return text.Replace("'", "''");
        }

        /// <summary>
        /// An empty delimiter means the column is neither string nor DateTime. Numeric primitives
        /// and decimals then stay bare, but anything else, a char included, is still quoted as
        /// N'...' so it stays a literal. Example: for an int column, 5 stays 5 and "abc" becomes
        /// N'abc'. Numbers are written in the invariant culture, so 2.5 stays 2.5 under any
        /// culture. A null item throws.
        /// </summary>
        static string FormatLiteral(object item, string unicodePrefix, string delimiter)
        {
            // char counts as primitive in .NET, so it is excluded by hand; decimal is not
            // primitive, so it is added.
            bool number = (item.GetType().IsPrimitive && !(item is char)) || item is decimal;
            string text = EscapeValue(number && item is IFormattable ? ((IFormattable)item).ToString(null, CultureInfo.InvariantCulture) : item.ToString());
            if (delimiter == "" && !number)
                return "N'" + text + "'";
            // For string and DateTime columns this wraps the text as N'...', so 5 on a string
            // column becomes N'5'.
            return unicodePrefix + text + delimiter;
        }

        /// <summary>
        /// Quoting depends on the column type, not the value's type: string and DateTime columns
        /// get N'...' and other columns get none.
        /// </summary>
        string GetValuesString(object value, EnumConditionOperator enumOperator, Type colType)
        {
            string conditionValue = "";
            string delimiter = "";
            string unicodePrefix = "";

            if (colType == typeof(DateTime) || colType == typeof(String))
            {
                unicodePrefix = "N'";
                delimiter = "'";
            }
            else
            {
                unicodePrefix = "";
                delimiter = "";
            }

            switch (enumOperator)
            {
                case EnumConditionOperator.Equal:
                case EnumConditionOperator.NotEqual:
                    // A string is not an IList, so string values take the single-value branch
                    // below; an empty list leaves the result empty.
                    if (value is System.Collections.IList)
                    {
                        if (((System.Collections.IList)value).Count != 0)
                        {
                            // The first element's type picks the DateTime path for every element,
                            // and each is cast to DateTime, so a list mixing dates with other
                            // types throws InvalidCastException.
                            if (((System.Collections.IList)value)[0].GetType() == typeof(DateTime))
                            {
                                // Dates use ToShortDateString in the current culture and are not
                                // passed through EscapeValue.
                                conditionValue = unicodePrefix + ((DateTime)(((System.Collections.IList)value)[0])).ToShortDateString() + delimiter;
                                for (int i = 1; i < ((System.Collections.IList)value).Count; i++)
                                    conditionValue = conditionValue + "," + unicodePrefix + ((DateTime)(((System.Collections.IList)value)[i])).ToShortDateString() + delimiter;
                            }
                            else
                            {
                                conditionValue = FormatLiteral(((System.Collections.IList)value)[0], unicodePrefix, delimiter);
                                for (int i = 1; i < ((System.Collections.IList)value).Count; i++)
                                    conditionValue = conditionValue + "," + FormatLiteral(((System.Collections.IList)value)[i], unicodePrefix, delimiter);
                            }
                        }
                    }
                    else
                    {
                        // A null value, or one whose text is empty, yields an empty result, which
                        // drops the clause.
                        if (value != null && value.ToString() != string.Empty)
                        {
                            if (value.GetType() == typeof(DateTime))
                                conditionValue = unicodePrefix + ((DateTime)value).ToShortDateString() + delimiter;
                            else
                                conditionValue = FormatLiteral(value, unicodePrefix, delimiter);
                        }
                    }
                    break;
                case EnumConditionOperator.DontCare:
                    conditionValue = "";
                    break;
                // Comparison operators use only the first list element; an empty list throws when
                // indexed, and a null element throws on GetType.
                default:
                    if (value is System.Collections.IList)
                    {
                        if (((System.Collections.IList)value)[0].GetType() == typeof(DateTime))
                            conditionValue = unicodePrefix + ((DateTime)(((System.Collections.IList)value)[0])).ToShortDateString() + delimiter;
                        else
                            conditionValue = FormatLiteral(((System.Collections.IList)value)[0], unicodePrefix, delimiter);
                    }
                    else
                    {
                        // Unlike the Equal branch, an empty string is still formatted here, so on
                        // a string column it renders N'' and the clause is kept.
                        if (value != null)
                        {
                            if (value.GetType() == typeof(DateTime))
                                conditionValue = unicodePrefix + ((DateTime)value).ToShortDateString() + delimiter;
                            else
                                conditionValue = FormatLiteral(value, unicodePrefix, delimiter);
                        }
                    }
                    break;
            }
            return conditionValue;
        }
    }
}
