/*
 * Holds the backtracking checks a recursive-descent SQL parser uses to choose between grammar
 * alternatives. Each synpred fragment tries one alternative (a select-all-columns form, a nested
 * condition, IN, BETWEEN, IS NULL, LIKE, a quantifier, or a two-part dotted table name) at the
 * current token position. EvaluatePredicate runs one fragment in backtracking mode, reads the
 * shared state.failed flag, then rewinds the input so that no tokens are consumed. It also
 * restores the backtracking depth and clears the failure flag. The tokenNames table gives a
 * display name for each token type.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using ANTLR_ITreeAdaptor = Antlr.Runtime.Tree.ITreeAdaptor;
using ANTLR_ITree = Antlr.Runtime.Tree.ITree;
using ANTLR_TreeRuleReturnScope = Antlr.Runtime.Tree.TreeRuleReturnScope<Antlr.Runtime.Tree.ITree>;
using IToken = Antlr.Runtime.IToken;

public partial class GenericSQLParser : Parser {
    /// <summary>
    /// Succeeds only if allColumns matches at the current position. A failure is not thrown; it is
    /// recorded in state.failed and read by EvaluatePredicate.
    /// </summary>
    private void synpred40_GenericSQL_fragment() {
            // GenericSQL.g3:667:5: ( allColumns )
            // GenericSQL.g3:667:6: allColumns
            {
            	// The follow set is pushed before the rule call and popped right after, so the
            	// stack stays balanced for error recovery when the rule returns normally.
            	PushFollow(Follow._allColumns_in_synpred40_GenericSQL667);
            	allColumns();
            	PopFollow();
            	// A failing sub-rule leaves state.failed set, and the early return carries that
            	// result back to the caller unchanged.
            	if (state.failed) return ;

            }

    }

	// $ANTLR start synpred96_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred96_GenericSQL_fragment() {}
	/// <summary>
	/// Because of Conditional, calls to this hook and to its Enter partner are removed at build
	/// time unless ANTLR_TRACE is defined. The bodies stay empty for subclasses to override when
	/// tracing.
	/// </summary>
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred96_GenericSQL_fragment() {}

	// $ANTLR start synpred96_GenericSQL
	private void synpred96_GenericSQL_fragment() {
			// GenericSQL.g3:1421:5: ( nestedCondition )
			// GenericSQL.g3:1421:6: nestedCondition
			{
				// Tests whether a nested condition starts here, before the caller commits to that
				// alternative for a condition.
				PushFollow(Follow._nestedCondition_in_synpred96_GenericSQL1421);
				nestedCondition();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred96_GenericSQL

	// $ANTLR start synpred97_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred97_GenericSQL_fragment() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred97_GenericSQL_fragment() {}

	// $ANTLR start synpred97_GenericSQL
	private void synpred97_GenericSQL_fragment() {
			// GenericSQL.g3:1429:5: ( in )
			// GenericSQL.g3:1429:6: in
			{
				// The rule is named in, so the call needs the @ prefix to be used as an identifier
				// in C#.
				PushFollow(Follow._in_in_synpred97_GenericSQL1429);
				@in();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred97_GenericSQL

	// $ANTLR start synpred98_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred98_GenericSQL_fragment() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred98_GenericSQL_fragment() {}

	// $ANTLR start synpred98_GenericSQL
	private void synpred98_GenericSQL_fragment() {
			// GenericSQL.g3:1437:5: ( between )
			// GenericSQL.g3:1437:6: between
			{
				// Like the other single-rule fragments, only success or failure matters here, and
				// the parse tree built during the trial is not kept.
				PushFollow(Follow._between_in_synpred98_GenericSQL1437);
				between();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred98_GenericSQL

	// $ANTLR start synpred99_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred99_GenericSQL_fragment() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred99_GenericSQL_fragment() {}

	// $ANTLR start synpred99_GenericSQL
	private void synpred99_GenericSQL_fragment() {
			// GenericSQL.g3:1445:5: ( isNull )
			// GenericSQL.g3:1445:6: isNull
			{
				// Checks for an IS NULL form at this position before the real parse chooses it.
				PushFollow(Follow._isNull_in_synpred99_GenericSQL1445);
				isNull();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred99_GenericSQL

	// $ANTLR start synpred101_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred101_GenericSQL_fragment() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred101_GenericSQL_fragment() {}

	// $ANTLR start synpred101_GenericSQL
	private void synpred101_GenericSQL_fragment() {
			// GenericSQL.g3:1461:5: ( like )
			// GenericSQL.g3:1461:6: like
			{
				// Checks for a LIKE form, one of several condition shapes tested in turn.
				PushFollow(Follow._like_in_synpred101_GenericSQL1461);
				like();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred101_GenericSQL

	// $ANTLR start synpred102_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred102_GenericSQL_fragment() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred102_GenericSQL_fragment() {}

	// $ANTLR start synpred102_GenericSQL
	private void synpred102_GenericSQL_fragment() {
			// GenericSQL.g3:1469:5: ( quantifier )
			// GenericSQL.g3:1469:6: quantifier
			{
				// Checks for a quantified comparison such as ANY, ALL or SOME, going by the token
				// names listed below.
				PushFollow(Follow._quantifier_in_synpred102_GenericSQL1469);
				quantifier();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred102_GenericSQL

	// $ANTLR start synpred144_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred144_GenericSQL_fragment() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred144_GenericSQL_fragment() {}

	// $ANTLR start synpred144_GenericSQL
	private void synpred144_GenericSQL_fragment() {
			// GenericSQL.g3:2135:4: ( databaseName '.' tableName )
			// GenericSQL.g3:2135:5: databaseName '.' tableName
			{
				// Needs three steps in order: a name, a DOT, and a second name. For input a.b,
				// databaseName takes a, DOT matches, tableName takes b, and the check succeeds.
				PushFollow(Follow._databaseName_in_synpred144_GenericSQL2135);
				databaseName();
				PopFollow();
				if (state.failed) return ;
				// Match reports a missing dot through state.failed while backtracking, so the
				// check stops here for a single bare name.
				Match(input, DOT, Follow._DOT_in_synpred144_GenericSQL2137); if (state.failed) return ;
				PushFollow(Follow._tableName_in_synpred144_GenericSQL2139);
				tableName();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred144_GenericSQL

	// $ANTLR start synpred145_GenericSQL_fragment
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_synpred145_GenericSQL_fragment() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_synpred145_GenericSQL_fragment() {}

	// $ANTLR start synpred145_GenericSQL
	private void synpred145_GenericSQL_fragment() {
			// GenericSQL.g3:2145:5: ( userName '.' tableName )
			// GenericSQL.g3:2145:6: userName '.' tableName
			{
				// Has the same name-dot-name shape as the databaseName check above, but here the
				// first part is parsed with the userName rule.
				PushFollow(Follow._userName_in_synpred145_GenericSQL2145);
				userName();
				PopFollow();
				if (state.failed) return ;
				Match(input, DOT, Follow._DOT_in_synpred145_GenericSQL2147); if (state.failed) return ;
				PushFollow(Follow._tableName_in_synpred145_GenericSQL2149);
				tableName();
				PopFollow();
				if (state.failed) return ;

			}

	}
	// $ANTLR end synpred145_GenericSQL

	private bool EvaluatePredicate(System.Action fragment)
	{
		// Runs one predicate fragment without any lasting effect and returns whether it matched.
		bool success = false;
		// Raising the backtracking depth puts the parser in trial mode, where mismatches set
		// state.failed instead of throwing and errors are not reported.
		state.backtracking++;
		try
		{
			// The mark records the current token position, so the fragment's consumption can be
			// undone afterwards.
			int start = input.Mark();
			try
			{
				fragment(); // can never throw exception
			}
			catch (RecognitionException re)
			{
				// Only reached if a recognition error escapes trial mode. It is written to
				// standard error and the result is still taken from state.failed.
				Console.Error.WriteLine("impossible: "+re);
			}
			// The result must be read before the rewind and before state.failed is cleared below.
			success = !state.failed;
			// Restores the input to the marked position, so the caller parses the chosen
			// alternative from the same tokens.
			input.Rewind(start);
		}
		finally { state.backtracking--; }
		// Clears the flag so that a failed trial does not look like a failure of the real parse
		// that follows.
		state.failed = false;
		return success;
	}

  /// <summary>
  /// Each position is a token type number. Entries 0 to 3 are reserved markers, so the grammar's
  /// own tokens begin with A at position 4.
  /// </summary>
  internal static readonly string[] tokenNames = new string[] {
        "<invalid>",
        "<EOR>",
        "<DOWN>",
        "<UP>",
        "A", 
        "ALL", 
        "AND", 
        "ANY", 
        "AS", 
        "ASC", 
        "ASCII", 
        "AVG", 
        "B", 
        "BETWEEN", 
        "BIGINT", 
        "BY", 
        "C", 
        "CALL", 
        "CASE", 
        "CAST", 
        "CHAR", 
        "COLON", 
        "COMMA", 
        "COMMIT", 
        "COUNT", 
        "CREATE", 
        "CURRENT_SCHEMA", 
        "CURRVAL", 
        "Comment", 
        "D", 
        "DELETE", 
        "DESC", 
        "DISTINCT", 
        "DIVIDE", 
        "DOT", 
        "DOUBLE", 
        "DROP", 
        "Digit", 
        "E", 
        "ELSE", 
        "END", 
        "EQ", 
        "EXISTS", 
        "Exponent", 
        "F", 
        "FALSE", 
        "FOR", 
        "FROM", 
        "FULL", 
        "Float", 
        "G", 
        "GROUP", 
        "GT", 
        "GTE", 
        "H", 
        "HAVING", 
        "HOLDLOCK", 
        "I", 
        "IN", 
        "INNER", 
        "INSERT", 
        "INT", 
        "INTO", 
        "IS", 
        "ISNULL", 
        "Identifier", 
        "Integer", 
        "J", 
        "JOIN", 
        "K", 
        "L", 
        "LCASE", 
        "LCURLY", 
        "LEFT", 
        "LEN", 
        "LENGTH", 
        "LIKE", 
        "LIMIT", 
        "LOCATE", 
        "LOWER", 
        "LPAD", 
        "LPAREN", 
        "LREF", 
        "LT", 
        "LTE", 
        "LTRIM", 
        "M", 
        "MAX", 
        "MIN", 
        "MINUS", 
        "MOD", 
        "N", 
        "NATURAL", 
        "NEQ1", 
        "NEQ2", 
        "NEXTVAL", 
        "NOLOCK", 
        "NOT", 
        "NULL", 
        "NVARCHAR", 
        "O", 
        "OFFSET", 
        "ON", 
        "ONLY", 
        "OR", 
        "ORDER", 
        "OUTER", 
        "OVER", 
        "P", 
        "PERCENT", 
        "PLUS", 
        "PlaceHolder", 
        "Q", 
        "QUESTION", 
        "QuotedIdentifier", 
        "R", 
        "RCURLY", 
        "READ", 
        "REPLACE", 
        "RIGHT", 
        "ROLLBACK", 
        "ROWLOCK", 
        "ROW_NUMBER", 
        "RPAD", 
        "RPAREN", 
        "RREF", 
        "RTRIM", 
        "S", 
        "SCHEMA", 
        "SELECT", 
        "SEMI", 
        "SET", 
        "SOME", 
        "STAR", 
        "STRCAT", 
        "SUBSTRING", 
        "SUM", 
        "String", 
        "T", 
        "TABLE", 
        "TABLOCKX", 
        "THEN", 
        "TOP", 
        "TRANSACTION", 
        "TRIM", 
        "TRUE", 
        "Timestamp", 
        "U", 
        "UCASE", 
        "UNDER", 
        "UNION", 
        "UNIQUE", 
        "UPDATE", 
        "UPPER", 
        "USING", 
        "V", 
        "VALUES", 
        "VARCHAR", 
        "VIEW", 
        "W", 
        "WHEN", 
        "WHERE", 
        "WITH", 
        "WRITE", 
        "Whitespace", 
        "X", 
        "Y", 
        "YEAR", 
        "Z", 
        "'{d'", 
        "'{t'", 
        "'{ts'"
    };

    /// <summary>
    /// Zero-length, so no decision has a flag recorded here.
    /// </summary>
    private static readonly bool[] decisionCanBacktrack = new bool[0];
}
