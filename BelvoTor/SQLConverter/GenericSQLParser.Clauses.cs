/*
 * Recognizes the clause-level parts of a SQL SELECT on top of the ANTLR 3 runtime, reading tokens
 * from the shared input stream and state object that every rule here uses. Each rule picks an
 * alternative by peeking with LA(1), or LA(2) where one token is not enough, consumes what it
 * accepts, and descends into lower rules. The FROM path goes from into fromItem and then lock and
 * lockMode, while joins, WHERE and HAVING all end in conditionList. No rule returns a value, so
 * success shows only as tokens consumed and, during backtracking, as state.failed staying false.
 * Errors outside backtracking are caught, reported and recovered from inside the rule that raised
 * them, so the caller carries on.
 */
using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using ConditionalAttribute = System.Diagnostics.ConditionalAttribute;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
		
public partial class GenericSQLParser : Parser {
    /// <summary>
    /// Accepts exactly one token from the function-name set and consumes it, with no decision
    /// beyond the single membership test. Entry uses rule index 12 in EnterRule and TraceIn, and
    /// the finally block must use the same name and index in TraceOut and LeaveRule. A return
    /// inside try still runs finally, so the entry and exit calls stay paired on every path,
    /// including the early backtracking return.
    /// </summary>
    [GrammarRule("functionName")]
    private void functionName() {
        EnterRule_functionName();
    	EnterRule("functionName", 12);
    	TraceIn("functionName", 12);
        // The outer try only makes sure DebugExitRule runs last, after the inner catch and finally
        // have finished, whether the rule returned early, recovered, or completed.
        try { DebugEnterRule(GrammarFileName, "functionName");
        try {
            // GenericSQLParser.g:426:31: ( ASCII | AVG | CHAR | COUNT | ISNULL | LCASE | LEFT | LENGTH | LOCATE | LPAD | LTRIM | MAX | MIN | OVER | REPLACE | RIGHT | ROW_NUMBER | RPAD | RTRIM | SUBSTRING | SUM | TRIM | UCASE | UPPER | YEAR )
            // GenericSQLParser.g:
            {
            	DebugLocation(426, 31);
            	// Several tests are ranges such as ASCII..AVG, LEFT..LENGTH or SUBSTRING..SUM,
            	// which accept every token type whose number lies between the two ends. They
            	// describe the intended set only while the token constants keep their present
            	// numeric order. Renumbering or inserting tokens in the vocabulary silently
            	// changes what this rule accepts.
            	if ((input.LA(1) >= ASCII && input.LA(1) <= AVG) || input.LA(1) == CHAR || input.LA(1) == COUNT || input.LA(1) == ISNULL || input.LA(1) == LCASE || (input.LA(1) >= LEFT && input.LA(1) <= LENGTH) || (input.LA(1) >= LOCATE && input.LA(1) <= LPAD) || input.LA(1) == LTRIM || (input.LA(1) >= MAX && input.LA(1) <= MIN) || input.LA(1) == OVER || (input.LA(1) >= REPLACE && input.LA(1) <= RIGHT) || (input.LA(1) >= ROW_NUMBER && input.LA(1) <= RPAD) || input.LA(1) == RTRIM || (input.LA(1) >= SUBSTRING && input.LA(1) <= SUM) || input.LA(1) == TRIM || input.LA(1) == UCASE || input.LA(1) == UPPER || input.LA(1) == YEAR )
            	{
            	    // Consuming the token directly is enough here because membership was already
            	    // checked, so no follow set is needed for this match.
            	    input.Consume();
            	    // Clearing errorRecovery after a good token ends any recovery mode an earlier
            	    // error started. ReportError stays silent while that flag is set, so later
            	    // errors are reported again. Clearing failed lets the caller's state.failed
            	    // check see success.
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else
            	{
            	    // During backtracking, which is a speculative parse, a mismatch only sets
            	    // state.failed and returns without throwing or reporting, so the speculation
            	    // can be abandoned quietly.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    // Outside backtracking the exception is thrown and caught by this rule's own
            	    // catch below, so it never reaches the caller as an exception.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}


            }

        }
        catch (RecognitionException re)
    	{
            // ReportError counts and prints the error unless recovery mode is already on. Recover
            // then discards tokens until one that the follow stack says may come next. The method
            // returns normally afterwards with state.failed still false, so the caller keeps
            // parsing past the bad spot.
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            TraceOut("functionName", 12);
            LeaveRule("functionName", 12);
            LeaveRule_functionName();
        }
     	DebugLocation(428, 1);
        } finally {
        	DebugExitRule(GrammarFileName, "functionName");
        }
        return ;
    }
    /// <summary>
    /// Conditional("ANTLR_TRACE") drops every call to these empty virtual hooks unless ANTLR_TRACE
    /// is defined where the call is compiled. When it is defined, a subclass can override them to
    /// observe entry to and exit from functionNameParameterLess.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_functionNameParameterLess() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_functionNameParameterLess() {}

    // $ANTLR start "functionNameParameterLess"
    // GenericSQLParser.g:431:1: functionNameParameterLess : ( CURRENT_SCHEMA );
    [GrammarRule("functionNameParameterLess")]
    private void functionNameParameterLess()
    {   
        // Has a single alternative, so no lookahead decision is made before the match, and the
        // entry bookkeeping uses rule index 13.
        EnterRule_functionNameParameterLess();
    	EnterRule("functionNameParameterLess", 13);
    	TraceIn("functionNameParameterLess", 13);
        try { DebugEnterRule(GrammarFileName, "functionNameParameterLess");
        try 
    	{
            // GenericSQLParser.g:431:28: ( CURRENT_SCHEMA )
            // GenericSQLParser.g:
            {
            	DebugLocation(431, 28);
            	// Match consumes CURRENT_SCHEMA when it is next, and the follow set passed in is
            	// what recovery may resynchronize on if it is missing. When the mismatch happens
            	// during backtracking, Match leaves state.failed set and this return exits at
            	// once. The finally blocks still run on that return.
            	Match(input,CURRENT_SCHEMA,Follow._CURRENT_SCHEMA_in_functionNameParameterLess934); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("functionNameParameterLess", 13);
            LeaveRule("functionNameParameterLess", 13);
            LeaveRule_functionNameParameterLess();
        }
     	DebugLocation(431, 44);
        } finally {
        	DebugExitRule(GrammarFileName, "functionNameParameterLess");
        }
        return ;
    }

    /// <summary>
    /// Optional trace hooks around the from rule, compiled in only under ANTLR_TRACE and called
    /// before the try and in its finally.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_from() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_from() {}

    // $ANTLR start "from"
    // GenericSQLParser.g:441:1: from : FROM fromItem ( COMMA fromItem )* ;
    [GrammarRule("from")]
    private void from()
    {   
        // Parses FROM followed by one or more comma-separated from items. For example, FROM a,
        // (SELECT ...) s, b WITH (NOLOCK) makes three fromItem calls: the first plain, the second
        // a subquery with alias s, and the third a table with a lock hint.
        EnterRule_from();
    	EnterRule("from", 14);
    	TraceIn("from", 14);
        try { DebugEnterRule(GrammarFileName, "from");
        try 
    	{
            // GenericSQLParser.g:441:5: ( FROM fromItem ( COMMA fromItem )* )
            DebugEnterAlt(1);
            // GenericSQLParser.g:441:7: FROM fromItem ( COMMA fromItem )*
            {
            	DebugLocation(441, 7);
            	// FROM is required first, so the rule is only reached when the caller has already
            	// committed to a FROM clause.
            	Match(input,FROM,Follow._FROM_in_from947); if (state.failed) return ;
            	DebugLocation(441, 12);
            	// PushFollow records what may come after fromItem here, so recovery inside
            	// fromItem can stop at a token this rule can continue with. PopFollow runs before
            	// the failed check, which keeps the follow stack balanced even when fromItem
            	// failed while backtracking.
            	PushFollow(Follow._fromItem_in_from949);
            	fromItem();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(441, 21);
            	// GenericSQLParser.g:441:21: ( COMMA fromItem )*
            	try { DebugEnterSubRule(8);

            	// The list loop needs one token of lookahead. A COMMA means another item, and
            	// anything else leaves alt8 at 2 and ends the list. So FROM a WHERE ... stops
            	// after a and leaves WHERE for the caller.
            	do 
            	{
            	    int alt8 = 2;
            	    try { DebugEnterDecision(8, false);

            	    int LA8_0 = input.LA(1);

            	    if ( (LA8_0 == COMMA) )
            	    {
            	        alt8 = 1;
            	    }


            	    } finally { DebugExitDecision(8); }

            	    if (alt8 != 1) break;

            	    DebugEnterAlt(1);
            	    // GenericSQLParser.g:441:23: COMMA fromItem
            	    {
            	    	DebugLocation(441, 23);
            	    	// Once the loop has committed, the COMMA must be followed by a full
            	    	// fromItem, so FROM a, WHERE is reported inside fromItem.
            	    	Match(input,COMMA,Follow._COMMA_in_from953); if (state.failed) return ;
            	    	DebugLocation(441, 29);
            	    	PushFollow(Follow._fromItem_in_from955);
            	    	fromItem();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	} while (true);

            	} finally { DebugExitSubRule(8); }


            }

        }
        catch (RecognitionException re) 
    	{
            // Errors not caught by a lower rule land here, after which from returns to its caller
            // as if it had succeeded.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("from", 14);
            LeaveRule("from", 14);
            LeaveRule_from();
        }
     	DebugLocation(442, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "from");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for fromItem, which is entered both from the from list and from every
    /// join.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_fromItem() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_fromItem() {}

    // $ANTLR start "fromItem"
    // GenericSQLParser.g:445:1: fromItem : ( ( LPAREN subSelect RPAREN ) | tableRef ) ( ( AS )? alias )? ( lock )? ;
    [GrammarRule("fromItem")]
    private void fromItem()
    {   
        // Parses one row source: either a parenthesized subSelect or a tableRef, then an optional
        // alias, then an optional WITH lock hint. These three parts are tried in that fixed order,
        // so a lock hint written before the alias is not recognized as part of this item.
        EnterRule_fromItem();
    	EnterRule("fromItem", 15);
    	TraceIn("fromItem", 15);
        try { DebugEnterRule(GrammarFileName, "fromItem");
        try 
    	{
            // GenericSQLParser.g:446:5: ( ( ( LPAREN subSelect RPAREN ) | tableRef ) ( ( AS )? alias )? ( lock )? )
            DebugEnterAlt(1);
            // GenericSQLParser.g:446:7: ( ( LPAREN subSelect RPAREN ) | tableRef ) ( ( AS )? alias )? ( lock )?
            {
            	DebugLocation(446, 7);
            	// GenericSQLParser.g:446:7: ( ( LPAREN subSelect RPAREN ) | tableRef )
            	int alt9 = 2;
            	try { DebugEnterSubRule(9);
            	try { DebugEnterDecision(9, false);

            	// Decision 9 needs one token. LPAREN selects the subquery form, and Identifier or
            	// QuotedIdentifier selects a table reference.
            	int LA9_0 = input.LA(1);

            	if ( (LA9_0 == LPAREN) )
            	{
            	    alt9 = 1;
            	}
            	else if ( (LA9_0 == Identifier || LA9_0 == QuotedIdentifier) )
            	{
            	    alt9 = 2;
            	}
            	else 
            	{
            	    // Any other first token has no viable alternative. The arguments identify
            	    // decision 9, state 0 and lookahead depth 1 for the error message, and the
            	    // catch below reports and recovers.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    NoViableAltException nvae = new NoViableAltException("", 9, 0, input, 1);

            	    DebugRecognitionException(nvae);
            	    throw nvae;
            	}
            	} finally { DebugExitDecision(9); }

            	switch (alt9) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // GenericSQLParser.g:446:9: ( LPAREN subSelect RPAREN )
            	        {
            	        	DebugLocation(446, 9);
            	        	// GenericSQLParser.g:446:9: ( LPAREN subSelect RPAREN )
            	        	DebugEnterAlt(1);
            	        	// GenericSQLParser.g:446:11: LPAREN subSelect RPAREN
            	        	{
            	        		DebugLocation(446, 11);
            	        		// The subquery form requires RPAREN directly after subSelect. Any
            	        		// alias therefore comes after the closing parenthesis, as in
            	        		// (SELECT ...) AS s.
            	        		Match(input,LPAREN,Follow._LPAREN_in_fromItem975); if (state.failed) return ;
            	        		DebugLocation(446, 18);
            	        		PushFollow(Follow._subSelect_in_fromItem977);
            	        		subSelect();
            	        		PopFollow();
            	        		if (state.failed) return ;
            	        		DebugLocation(446, 29);
            	        		Match(input,RPAREN,Follow._RPAREN_in_fromItem979); if (state.failed) return ;

            	        	}


            	        }
            	        break;
            	    case 2:
            	        DebugEnterAlt(2);
            	        // GenericSQLParser.g:446:39: tableRef
            	        {
            	        	DebugLocation(446, 39);
            	        	PushFollow(Follow._tableRef_in_fromItem989);
            	        	// tableRef is only entered when the first token is an identifier of
            	        	// either kind, as checked in decision 9 above.
            	        	tableRef();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(9); }

            	DebugLocation(446, 49);
            	// GenericSQLParser.g:446:49: ( ( AS )? alias )?
            	int alt11 = 2;
            	try { DebugEnterSubRule(11);
            	try { DebugEnterDecision(11, false);

            	int LA11_0 = input.LA(1);

            	// The alias decision looks at one or two tokens. AS always starts an alias. A bare
            	// Identifier starts one only when the token after it can follow a from item. A
            	// QuotedIdentifier on its own never starts an alias here and needs AS in front.
            	if ( (LA11_0 == AS) )
            	{
            	    alt11 = 1;
            	}
            	else if ( (LA11_0 == Identifier) )
            	{
            	    // Example: in FROM t x WHERE ..., LA(1) is Identifier x and LA(2) is WHERE, so
            	    // x becomes the alias. In JOIN t x ON ..., LA(2) is ON, which is not in the
            	    // set, so alt11 stays 2 and x is left for join's own alias call.
            	    int LA11_1 = input.LA(2);

            	    // WHERE..WITH and ORDER..OUTER are ranges over token numbers and depend on
            	    // vocabulary order, like the ranges in functionName. WITH sits at the end of
            	    // the first range, so t x WITH (NOLOCK) yields alias x followed by a lock
            	    // hint. An identifier at LA(2) also qualifies, and EOF covers a from item at
            	    // the very end of input.
            	    if ( (LA11_1 == Identifier || LA11_1 == QuotedIdentifier || LA11_1 == RPAREN || (LA11_1 >= WHERE && LA11_1 <= WITH) || (LA11_1 >= ORDER && LA11_1 <= OUTER) || LA11_1 == LIMIT || LA11_1 == HAVING || LA11_1 == GROUP || LA11_1 == FOR || LA11_1 == JOIN || LA11_1 == INNER || LA11_1 == LEFT || LA11_1 == NATURAL || LA11_1 == RIGHT || LA11_1 == COMMA || LA11_1 == EOF) )
            	    {
            	        alt11 = 1;
            	    }
            	}
            	} finally { DebugExitDecision(11); }

            	switch (alt11) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // GenericSQLParser.g:446:50: ( AS )? alias
            	        {
            	        	DebugLocation(446, 50);
            	        	// GenericSQLParser.g:446:50: ( AS )?
            	        	int alt10 = 2;
            	        	try { DebugEnterSubRule(10);
            	        	try { DebugEnterDecision(10, false);

            	        	int LA10_0 = input.LA(1);

            	        	// Inside the alias branch AS is optional. It is consumed only when it
            	        	// is actually next, which covers both t AS x and the bare t x chosen
            	        	// above.
            	        	if ( (LA10_0 == AS) )
            	        	{
            	        	    alt10 = 1;
            	        	}
            	        	} finally { DebugExitDecision(10); }

            	        	switch (alt10) 
            	        	{
            	        	    case 1:
            	        	        DebugEnterAlt(1);
            	        	        // GenericSQLParser.g:0:0: AS
            	        	        {
            	        	        	DebugLocation(446, 50);
            	        	        	Match(input,AS,Follow._AS_in_fromItem1005); if (state.failed) return ;

            	        	        }
            	        	        break;

            	        	}
            	        	} finally { DebugExitSubRule(10); }

            	        	DebugLocation(446, 54);
            	        	// alias runs with its own follow set, and like every sub-rule call
            	        	// here a backtracking failure aborts fromItem at once.
            	        	PushFollow(Follow._alias_in_fromItem1010);
            	        	alias();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(11); }

            	DebugLocation(446, 63);
            	// GenericSQLParser.g:446:63: ( lock )?
            	int alt12 = 2;
            	try { DebugEnterSubRule(12);
            	try { DebugEnterDecision(12, false);

            	int LA12_0 = input.LA(1);

            	// A lock hint is taken only when WITH comes next. Any other token skips it and
            	// ends fromItem without consuming anything.
            	if ( (LA12_0 == WITH) )
            	{
            	    alt12 = 1;
            	}
            	} finally { DebugExitDecision(12); }

            	switch (alt12) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // GenericSQLParser.g:0:0: lock
            	        {
            	        	DebugLocation(446, 63);
            	        	PushFollow(Follow._lock_in_fromItem1021);
            	        	// The @ prefix is needed because lock is a C# keyword, and the method
            	        	// is otherwise an ordinary rule call.
            	        	@lock();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(12); }


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("fromItem", 15);
            LeaveRule("fromItem", 15);
            LeaveRule_fromItem();
        }
     	DebugLocation(447, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "fromItem");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for the lock-hint rule, active only when ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_lock() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_lock() {}

    // $ANTLR start "lock"
    // GenericSQLParser.g:453:1: lock : WITH LPAREN lockMode ( COMMA lockMode )* RPAREN ;
    [GrammarRule("lock")]
    private void @lock()
    {   
        // Parses WITH, an opening parenthesis, one or more comma-separated lock modes and a
        // closing parenthesis. For example, WITH (NOLOCK, ROWLOCK) calls lockMode twice before
        // matching RPAREN.
        EnterRule_lock();
    	EnterRule("lock", 16);
    	TraceIn("lock", 16);
        try { DebugEnterRule(GrammarFileName, "lock");
        try 
    	{
            // GenericSQLParser.g:454:5: ( WITH LPAREN lockMode ( COMMA lockMode )* RPAREN )
            DebugEnterAlt(1);
            // GenericSQLParser.g:454:7: WITH LPAREN lockMode ( COMMA lockMode )* RPAREN
            {
            	DebugLocation(454, 7);
            	Match(input,WITH,Follow._WITH_in_lock1037); if (state.failed) return ;
            	DebugLocation(454, 12);
            	// The parenthesis must come right after WITH, so WITH NOLOCK without parentheses
            	// fails at this match.
            	Match(input,LPAREN,Follow._LPAREN_in_lock1039); if (state.failed) return ;
            	DebugLocation(454, 19);
            	PushFollow(Follow._lockMode_in_lock1041);
            	lockMode();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(454, 28);
            	// GenericSQLParser.g:454:28: ( COMMA lockMode )*
            	try { DebugEnterSubRule(13);

            	// Same comma-driven loop as in from: a COMMA commits to another lockMode and
            	// anything else exits to the RPAREN match.
            	do 
            	{
            	    int alt13 = 2;
            	    try { DebugEnterDecision(13, false);

            	    int LA13_0 = input.LA(1);

            	    if ( (LA13_0 == COMMA) )
            	    {
            	        alt13 = 1;
            	    }


            	    } finally { DebugExitDecision(13); }

            	    if (alt13 != 1) break;

            	    DebugEnterAlt(1);
            	    // GenericSQLParser.g:454:29: COMMA lockMode
            	    {
            	    	DebugLocation(454, 29);
            	    	// After the comma a lockMode is mandatory, so WITH (NOLOCK,) is reported
            	    	// by lockMode when it meets RPAREN.
            	    	Match(input,COMMA,Follow._COMMA_in_lock1045); if (state.failed) return ;
            	    	DebugLocation(454, 35);
            	    	PushFollow(Follow._lockMode_in_lock1047);
            	    	lockMode();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	} while (true);

            	} finally { DebugExitSubRule(13); }

            	DebugLocation(454, 48);
            	// RPAREN closes the hint, and any token other than a comma or RPAREN after a mode
            	// is reported by this match.
            	Match(input,RPAREN,Follow._RPAREN_in_lock1052); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("lock", 16);
            LeaveRule("lock", 16);
            LeaveRule_lock();
        }
     	DebugLocation(455, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "lock");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks around lockMode, the single-token rule used inside lock hints.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_lockMode() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_lockMode() {}

    // $ANTLR start "lockMode"
    // GenericSQLParser.g:457:1: lockMode : ( HOLDLOCK | NOLOCK | ROWLOCK | TABLOCKX );
    [GrammarRule("lockMode")]
    private void lockMode()
    {   
        // Accepts one of HOLDLOCK, NOLOCK, ROWLOCK or TABLOCKX. The test uses plain equality on
        // each token, so unlike functionName it does not depend on the numeric order of token
        // types.
        EnterRule_lockMode();
    	EnterRule("lockMode", 17);
    	TraceIn("lockMode", 17);
        try { DebugEnterRule(GrammarFileName, "lockMode");
        try 
    	{
            // GenericSQLParser.g:458:5: ( HOLDLOCK | NOLOCK | ROWLOCK | TABLOCKX )
            // GenericSQLParser.g:
            {
            	DebugLocation(458, 5);
            	if ( input.LA(1) == HOLDLOCK || input.LA(1) == NOLOCK || input.LA(1) == ROWLOCK || input.LA(1) == TABLOCKX )
            	{
            	    input.Consume();
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else
            	{
            	    // A mismatch while backtracking only flags failure. Otherwise a
            	    // MismatchedSetException goes to this rule's catch and lock continues after
            	    // recovery.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("lockMode", 17);
            LeaveRule("lockMode", 17);
            LeaveRule_lockMode();
        }
     	DebugLocation(459, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "lockMode");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for joinList, the rule that repeats join.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_joinList() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_joinList() {}

    // $ANTLR start "joinList"
    // GenericSQLParser.g:466:1: joinList : ( join )* ;
    [GrammarRule("joinList")]
    private void joinList()
    {   
        // Matches zero or more joins. When no join keyword is next it consumes nothing and
        // returns, so a query with no joins passes through without error.
        EnterRule_joinList();
    	EnterRule("joinList", 18);
    	TraceIn("joinList", 18);
        try { DebugEnterRule(GrammarFileName, "joinList");
        try 
    	{
            // GenericSQLParser.g:466:9: ( ( join )* )
            DebugEnterAlt(1);
            // GenericSQLParser.g:466:11: ( join )*
            {
            	DebugLocation(466, 11);
            	// GenericSQLParser.g:466:11: ( join )*
            	try { DebugEnterSubRule(14);

            	do 
            	{
            	    int alt14 = 2;
            	    try { DebugEnterDecision(14, false);

            	    // Every case listed sets alt14 to 1, and each is a first token of one of
            	    // join's alternatives. LEFT and RIGHT enter the loop on LA(1) alone, so LEFT
            	    // followed by something other than JOIN or OUTER is reported inside join
            	    // rather than ending the list here.
            	    switch ( input.LA(1) ) 
            	    {
            	    case INNER:
            	    	{
            	        alt14 = 1;
            	        }
            	        break;
            	    case JOIN:
            	    	{
            	        alt14 = 1;
            	        }
            	        break;
            	    case NATURAL:
            	    	{
            	        alt14 = 1;
            	        }
            	        break;
            	    case OUTER:
            	    	{
            	        alt14 = 1;
            	        }
            	        break;
            	    case LEFT:
            	    case RIGHT:
            	    	{
            	        alt14 = 1;
            	        }
            	        break;

            	    }

            	    } finally { DebugExitDecision(14); }

            	    // Any token outside the switch leaves alt14 at 2 and ends the list, handing
            	    // that token back to the caller.
            	    if (alt14 != 1) break;

            	    DebugEnterAlt(1);
            	    // GenericSQLParser.g:0:0: join
            	    {
            	    	DebugLocation(466, 11);
            	    	PushFollow(Follow._join_in_joinList1098);
            	    	// Each iteration parses one complete join. If it fails while backtracking,
            	    	// joinList returns at once without trying further joins.
            	    	join();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	} while (true);

            	} finally { DebugExitSubRule(14); }


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("joinList", 18);
            LeaveRule("joinList", 18);
            LeaveRule_joinList();
        }
     	DebugLocation(467, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "joinList");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for join, compiled away unless ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_join() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_join() {}

    // $ANTLR start "join"
    // GenericSQLParser.g:469:1: join : ( JOIN | INNER JOIN | LEFT JOIN | LEFT OUTER JOIN | RIGHT JOIN | RIGHT OUTER JOIN | OUTER JOIN | NATURAL JOIN ) fromItem alias ON conditionList ;
    [GrammarRule("join")]
    private void join()
    {   
        // Parses one join-keyword phrase, then a from item, an alias, ON and a condition list. The
        // ON clause is required for every kind of join, NATURAL JOIN included, because nothing
        // here makes it optional.
        EnterRule_join();
    	EnterRule("join", 19);
    	TraceIn("join", 19);
        try { DebugEnterRule(GrammarFileName, "join");
        try 
    	{
            // GenericSQLParser.g:469:5: ( ( JOIN | INNER JOIN | LEFT JOIN | LEFT OUTER JOIN | RIGHT JOIN | RIGHT OUTER JOIN | OUTER JOIN | NATURAL JOIN ) fromItem alias ON conditionList )
            DebugEnterAlt(1);
            // GenericSQLParser.g:469:7: ( JOIN | INNER JOIN | LEFT JOIN | LEFT OUTER JOIN | RIGHT JOIN | RIGHT OUTER JOIN | OUTER JOIN | NATURAL JOIN ) fromItem alias ON conditionList
            {
            	DebugLocation(469, 7);
            	// GenericSQLParser.g:469:7: ( JOIN | INNER JOIN | LEFT JOIN | LEFT OUTER JOIN | RIGHT JOIN | RIGHT OUTER JOIN | OUTER JOIN | NATURAL JOIN )
            	int alt15 = 8;
            	try { DebugEnterSubRule(15);
            	try { DebugEnterDecision(15, false);

            	// Decision 15 settles JOIN, INNER, OUTER and NATURAL on one token. LEFT and RIGHT
            	// need LA(2) to tell the plain form from the OUTER form.
            	switch ( input.LA(1) ) 
            	{
            	case JOIN:
            		{
            	    alt15 = 1;
            	    }
            	    break;
            	case INNER:
            		{
            	    alt15 = 2;
            	    }
            	    break;
            	case LEFT:
            		{
            	    // Example: LEFT OUTER JOIN gives LA(2) = OUTER and alt15 = 4, while LEFT JOIN
            	    // gives LA(2) = JOIN and alt15 = 3.
            	    int LA15_3 = input.LA(2);

            	    if ( (LA15_3 == JOIN) )
            	    {
            	        alt15 = 3;
            	    }
            	    else if ( (LA15_3 == OUTER) )
            	    {
            	        alt15 = 4;
            	    }
            	    else 
            	    {
            	        // LEFT followed by neither JOIN nor OUTER fails here. The exception names
            	        // decision 15, state 3 and lookahead depth 2.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae = new NoViableAltException("", 15, 3, input, 2);

            	        DebugRecognitionException(nvae);
            	        throw nvae;
            	    }
            	    }
            	    break;
            	case RIGHT:
            		{
            	    int LA15_4 = input.LA(2);

            	    if ( (LA15_4 == JOIN) )
            	    {
            	        alt15 = 5;
            	    }
            	    else if ( (LA15_4 == OUTER) )
            	    {
            	        alt15 = 6;
            	    }
            	    else 
            	    {
            	        // RIGHT uses the same two-token test, and a failure here reports decision
            	        // 15, state 4, depth 2.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae = new NoViableAltException("", 15, 4, input, 2);

            	        DebugRecognitionException(nvae);
            	        throw nvae;
            	    }
            	    }
            	    break;
            	case OUTER:
            		{
            	    alt15 = 7;
            	    }
            	    break;
            	case NATURAL:
            		{
            	    alt15 = 8;
            	    }
            	    break;
            		// A first token outside the six starters has no viable alternative, reported
            		// as decision 15, state 0, depth 1.
            		default:
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    NoViableAltException nvae15 = new NoViableAltException("", 15, 0, input, 1);

            		    DebugRecognitionException(nvae15);
            		    throw nvae15;
            	}

            	} finally { DebugExitDecision(15); }

            	switch (alt15) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // GenericSQLParser.g:470:9: JOIN
            	        {
            	        	DebugLocation(470, 9);
            	        	Match(input,JOIN,Follow._JOIN_in_join1120); if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        DebugEnterAlt(2);
            	        // GenericSQLParser.g:471:9: INNER JOIN
            	        {
            	        	DebugLocation(471, 9);
            	        	// INNER must be followed directly by JOIN, and no INNER OUTER form is
            	        	// offered.
            	        	Match(input,INNER,Follow._INNER_in_join1128); if (state.failed) return ;
            	        	DebugLocation(471, 15);
            	        	Match(input,JOIN,Follow._JOIN_in_join1130); if (state.failed) return ;

            	        }
            	        break;
            	    case 3:
            	        DebugEnterAlt(3);
            	        // GenericSQLParser.g:472:9: LEFT JOIN
            	        {
            	        	DebugLocation(472, 9);
            	        	Match(input,LEFT,Follow._LEFT_in_join1138); if (state.failed) return ;
            	        	DebugLocation(472, 14);
            	        	Match(input,JOIN,Follow._JOIN_in_join1140); if (state.failed) return ;

            	        }
            	        break;
            	    case 4:
            	        DebugEnterAlt(4);
            	        // GenericSQLParser.g:473:9: LEFT OUTER JOIN
            	        {
            	        	DebugLocation(473, 9);
            	        	// The three-token form relies on the LA(2) check above having already
            	        	// seen OUTER, so these matches only re-consume what the decision
            	        	// inspected plus the JOIN after it.
            	        	Match(input,LEFT,Follow._LEFT_in_join1148); if (state.failed) return ;
            	        	DebugLocation(473, 14);
            	        	Match(input,OUTER,Follow._OUTER_in_join1150); if (state.failed) return ;
            	        	DebugLocation(473, 20);
            	        	Match(input,JOIN,Follow._JOIN_in_join1152); if (state.failed) return ;

            	        }
            	        break;
            	    case 5:
            	        DebugEnterAlt(5);
            	        // GenericSQLParser.g:474:9: RIGHT JOIN
            	        {
            	        	DebugLocation(474, 9);
            	        	Match(input,RIGHT,Follow._RIGHT_in_join1160); if (state.failed) return ;
            	        	DebugLocation(474, 15);
            	        	Match(input,JOIN,Follow._JOIN_in_join1162); if (state.failed) return ;

            	        }
            	        break;
            	    case 6:
            	        DebugEnterAlt(6);
            	        // GenericSQLParser.g:475:9: RIGHT OUTER JOIN
            	        {
            	        	DebugLocation(475, 9);
            	        	Match(input,RIGHT,Follow._RIGHT_in_join1170); if (state.failed) return ;
            	        	DebugLocation(475, 15);
            	        	Match(input,OUTER,Follow._OUTER_in_join1172); if (state.failed) return ;
            	        	DebugLocation(475, 21);
            	        	Match(input,JOIN,Follow._JOIN_in_join1174); if (state.failed) return ;

            	        }
            	        break;
            	    case 7:
            	        DebugEnterAlt(7);
            	        // GenericSQLParser.g:476:9: OUTER JOIN
            	        {
            	        	DebugLocation(476, 9);
            	        	// OUTER JOIN with no LEFT or RIGHT before it is accepted as a form of
            	        	// its own.
            	        	Match(input,OUTER,Follow._OUTER_in_join1182); if (state.failed) return ;
            	        	DebugLocation(476, 15);
            	        	Match(input,JOIN,Follow._JOIN_in_join1184); if (state.failed) return ;

            	        }
            	        break;
            	    case 8:
            	        DebugEnterAlt(8);
            	        // GenericSQLParser.g:477:9: NATURAL JOIN
            	        {
            	        	DebugLocation(477, 9);
            	        	Match(input,NATURAL,Follow._NATURAL_in_join1192); if (state.failed) return ;
            	        	DebugLocation(477, 17);
            	        	Match(input,JOIN,Follow._JOIN_in_join1194); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(15); }

            	DebugLocation(479, 7);
            	// fromItem may take an alias and a WITH lock hint itself, subject to its LA(2)
            	// test. ON is not in that test's set, so a bare identifier right before ON is left
            	// for the alias call below.
            	PushFollow(Follow._fromItem_in_join1204);
            	fromItem();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(480, 7);
            	PushFollow(Follow._alias_in_join1206);
            	// alias is called unconditionally, so whatever alias accepts must still lie
            	// between the from item and ON. With JOIN t x ON, fromItem leaves x and this call
            	// reads it. With JOIN t AS x ON, fromItem has already taken AS x, so this call
            	// starts at ON.
            	alias();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(481, 7);
            	// ON must follow the alias directly.
            	Match(input,ON,Follow._ON_in_join1214); if (state.failed) return ;
            	DebugLocation(482, 7);
            	PushFollow(Follow._conditionList_in_join1216);
            	// The join condition uses the same conditionList as WHERE and HAVING, so all the
            	// forms those clauses accept are accepted here too.
            	conditionList();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("join", 19);
            LeaveRule("join", 19);
            LeaveRule_join();
        }
     	DebugLocation(484, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "join");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for where, compiled in only under ANTLR_TRACE.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_where() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_where() {}

    // $ANTLR start "where"
    // GenericSQLParser.g:489:1: where : WHERE conditionList ;
    [GrammarRule("where")]
    private void @where()
    {   
        // Parses WHERE and one condition list. where is a contextual keyword in C#, and the @
        // prefix on the method name keeps it an ordinary identifier.
        EnterRule_where();
    	EnterRule("where", 20);
    	TraceIn("where", 20);
        try { DebugEnterRule(GrammarFileName, "where");
        try 
    	{
            // GenericSQLParser.g:489:7: ( WHERE conditionList )
            DebugEnterAlt(1);
            // GenericSQLParser.g:489:9: WHERE conditionList
            {
            	DebugLocation(489, 9);
            	// WHERE is required first, so an empty WHERE followed directly by another clause
            	// is reported inside conditionList.
            	Match(input,WHERE,Follow._WHERE_in_where1235); if (state.failed) return ;
            	DebugLocation(489, 15);
            	PushFollow(Follow._conditionList_in_where1237);
            	conditionList();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("where", 20);
            LeaveRule("where", 20);
            LeaveRule_where();
        }
     	DebugLocation(490, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "where");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for groupBy.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_groupBy() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_groupBy() {}

    // $ANTLR start "groupBy"
    // GenericSQLParser.g:495:1: groupBy : GROUP BY columnRef ( COMMA columnRef )* ;
    [GrammarRule("groupBy")]
    private void groupBy()
    {   
        // Parses GROUP BY followed by one or more comma-separated items, each handled by
        // columnRef. For example, GROUP BY a, b calls columnRef twice.
        EnterRule_groupBy();
    	EnterRule("groupBy", 21);
    	TraceIn("groupBy", 21);
        try { DebugEnterRule(GrammarFileName, "groupBy");
        try 
    	{
            // GenericSQLParser.g:496:5: ( GROUP BY columnRef ( COMMA columnRef )* )
            DebugEnterAlt(1);
            // GenericSQLParser.g:497:9: GROUP BY columnRef ( COMMA columnRef )*
            {
            	DebugLocation(497, 9);
            	Match(input,GROUP,Follow._GROUP_in_groupBy1250); if (state.failed) return ;
            	DebugLocation(497, 15);
            	// BY must come directly after GROUP.
            	Match(input,BY,Follow._BY_in_groupBy1252); if (state.failed) return ;
            	DebugLocation(505, 1);
            	PushFollow(Follow._columnRef_in_groupBy1254);
            	columnRef();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(506, 2);
            	// GenericSQLParser.g:506:2: ( COMMA columnRef )*
            	try { DebugEnterSubRule(16);

            	// A COMMA continues the list and any other token ends it, leaving for example
            	// HAVING or ORDER for the caller.
            	do 
            	{
            	    int alt16 = 2;
            	    try { DebugEnterDecision(16, false);

            	    int LA16_0 = input.LA(1);

            	    if ( (LA16_0 == COMMA) )
            	    {
            	        alt16 = 1;
            	    }


            	    } finally { DebugExitDecision(16); }

            	    if (alt16 != 1) break;

            	    DebugEnterAlt(1);
            	    // GenericSQLParser.g:507:3: COMMA columnRef
            	    {
            	    	DebugLocation(507, 3);
            	    	Match(input,COMMA,Follow._COMMA_in_groupBy1258); if (state.failed) return ;
            	    	DebugLocation(507, 9);
            	    	PushFollow(Follow._columnRef_in_groupBy1260);
            	    	columnRef();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	} while (true);

            	} finally { DebugExitSubRule(16); }


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("groupBy", 21);
            LeaveRule("groupBy", 21);
            LeaveRule_groupBy();
        }
     	DebugLocation(508, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "groupBy");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for having.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_having() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_having() {}

    // $ANTLR start "having"
    // GenericSQLParser.g:511:1: having : HAVING conditionList ;
    [GrammarRule("having")]
    private void having()
    {   
        // Parses HAVING and one condition list, the same shape as where. Whether it may appear
        // only after a GROUP BY is left to the caller, since nothing here checks it.
        EnterRule_having();
    	EnterRule("having", 22);
    	TraceIn("having", 22);
        try { DebugEnterRule(GrammarFileName, "having");
        try 
    	{
            // GenericSQLParser.g:512:5: ( HAVING conditionList )
            DebugEnterAlt(1);
            // GenericSQLParser.g:512:7: HAVING conditionList
            {
            	DebugLocation(512, 7);
            	Match(input,HAVING,Follow._HAVING_in_having1276); if (state.failed) return ;
            	DebugLocation(512, 19);
            	PushFollow(Follow._conditionList_in_having1278);
            	conditionList();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("having", 22);
            LeaveRule("having", 22);
            LeaveRule_having();
        }
     	DebugLocation(513, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "having");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for orderBy.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_orderBy() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_orderBy() {}

    // $ANTLR start "orderBy"
    // GenericSQLParser.g:516:1: orderBy : ORDER BY orderByItem ( COMMA orderByItem )* ;
    [GrammarRule("orderBy")]
    private void orderBy()
    {   
        // Parses ORDER BY followed by one or more comma-separated orderByItem entries. For
        // example, ORDER BY a DESC, b calls orderByItem twice, the first time with a direction and
        // the second without.
        EnterRule_orderBy();
    	EnterRule("orderBy", 23);
    	TraceIn("orderBy", 23);
        try { DebugEnterRule(GrammarFileName, "orderBy");
        try 
    	{
            // GenericSQLParser.g:517:5: ( ORDER BY orderByItem ( COMMA orderByItem )* )
            DebugEnterAlt(1);
            // GenericSQLParser.g:517:7: ORDER BY orderByItem ( COMMA orderByItem )*
            {
            	DebugLocation(517, 7);
            	Match(input,ORDER,Follow._ORDER_in_orderBy1291); if (state.failed) return ;
            	DebugLocation(517, 13);
            	Match(input,BY,Follow._BY_in_orderBy1293); if (state.failed) return ;
            	DebugLocation(517, 16);
            	PushFollow(Follow._orderByItem_in_orderBy1295);
            	orderByItem();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(517, 27);
            	// GenericSQLParser.g:517:27: ( COMMA orderByItem )*
            	try { DebugEnterSubRule(17);

            	// Same one-token comma loop as groupBy, ending at the first non-COMMA token.
            	do 
            	{
            	    int alt17 = 2;
            	    try { DebugEnterDecision(17, false);

            	    int LA17_0 = input.LA(1);

            	    if ( (LA17_0 == COMMA) )
            	    {
            	        alt17 = 1;
            	    }


            	    } finally { DebugExitDecision(17); }

            	    if (alt17 != 1) break;

            	    DebugEnterAlt(1);
            	    // GenericSQLParser.g:517:28: COMMA orderByItem
            	    {
            	    	DebugLocation(517, 28);
            	    	Match(input,COMMA,Follow._COMMA_in_orderBy1299); if (state.failed) return ;
            	    	DebugLocation(517, 34);
            	    	PushFollow(Follow._orderByItem_in_orderBy1301);
            	    	orderByItem();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	} while (true);

            	} finally { DebugExitSubRule(17); }


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("orderBy", 23);
            LeaveRule("orderBy", 23);
            LeaveRule_orderBy();
        }
     	DebugLocation(518, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "orderBy");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for orderByItem.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_orderByItem() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_orderByItem() {}

    // $ANTLR start "orderByItem"
    // GenericSQLParser.g:521:1: orderByItem : columnRef ( ASC | DESC )? ;
    [GrammarRule("orderByItem")]
    private void orderByItem()
    {   
        // Parses a column reference with an optional sort direction. With neither ASC nor DESC
        // next, alt19 stays 2 and nothing more is consumed.
        EnterRule_orderByItem();
    	EnterRule("orderByItem", 24);
    	TraceIn("orderByItem", 24);
        try { DebugEnterRule(GrammarFileName, "orderByItem");
        try 
    	{
            // GenericSQLParser.g:522:5: ( columnRef ( ASC | DESC )? )
            DebugEnterAlt(1);
            // GenericSQLParser.g:523:9: columnRef ( ASC | DESC )?
            {
            	DebugLocation(523, 9);
            	PushFollow(Follow._columnRef_in_orderByItem1317);
            	columnRef();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(524, 9);
            	// GenericSQLParser.g:524:9: ( ASC | DESC )?
            	int alt19 = 2;
            	try { DebugEnterSubRule(19);
            	try { DebugEnterDecision(19, false);

            	int LA19_0 = input.LA(1);

            	// Only ASC or DESC selects the direction branch, and any other token ends the
            	// item.
            	if ( (LA19_0 == ASC || LA19_0 == DESC) )
            	{
            	    alt19 = 1;
            	}
            	} finally { DebugExitDecision(19); }

            	switch (alt19) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        // GenericSQLParser.g:525:13: ( ASC | DESC )
            	        {
            	        	DebugLocation(525, 13);
            	        	// The decision has already seen ASC or DESC, so this set match
            	        	// consumes that same token.
            	        	if ( input.LA(1) == ASC || input.LA(1) == DESC )
            	        	{
            	        	    input.Consume();
            	        	    state.errorRecovery = false;state.failed = false;
            	        	}
            	        	else
            	        	{
            	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        	    DebugRecognitionException(mse);
            	        	    throw mse;
            	        	}


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(19); }


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("orderByItem", 24);
            LeaveRule("orderByItem", 24);
            LeaveRule_orderByItem();
        }
     	DebugLocation(527, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "orderByItem");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for limitOffset.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_limitOffset() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_limitOffset() {}

    // $ANTLR start "limitOffset"
    // GenericSQLParser.g:531:1: limitOffset : LIMIT expression OFFSET expression ;
    [GrammarRule("limitOffset")]
    private void limitOffset()
    {   
        // Both parts are required, in this order. LIMIT 10 OFFSET 20 parses. LIMIT 10 alone
        // reaches the OFFSET match with the wrong token and is reported there, and OFFSET 20 LIMIT
        // 10 fails at the first match.
        EnterRule_limitOffset();
    	EnterRule("limitOffset", 25);
    	TraceIn("limitOffset", 25);
        try { DebugEnterRule(GrammarFileName, "limitOffset");
        try 
    	{
            // GenericSQLParser.g:532:5: ( LIMIT expression OFFSET expression )
            DebugEnterAlt(1);
            // GenericSQLParser.g:533:9: LIMIT expression OFFSET expression
            {
            	DebugLocation(533, 9);
            	Match(input,LIMIT,Follow._LIMIT_in_limitOffset1341); if (state.failed) return ;
            	DebugLocation(533, 15);
            	PushFollow(Follow._expression_in_limitOffset1343);
            	// The count and the offset are each a full expression, so either one can be more
            	// than a literal number.
            	expression();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(533, 26);
            	// OFFSET marks where the first expression must end. If expression stops early,
            	// this match reports the leftover token.
            	Match(input,OFFSET,Follow._OFFSET_in_limitOffset1345); if (state.failed) return ;
            	DebugLocation(533, 33);
            	PushFollow(Follow._expression_in_limitOffset1347);
            	expression();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("limitOffset", 25);
            LeaveRule("limitOffset", 25);
            LeaveRule_limitOffset();
        }
     	DebugLocation(535, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "limitOffset");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for nestedCondition.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_nestedCondition() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_nestedCondition() {}

    // $ANTLR start "nestedCondition"
    // GenericSQLParser.g:540:1: nestedCondition : LPAREN conditionList RPAREN ;
    [GrammarRule("nestedCondition")]
    private void nestedCondition()
    {   
        // Parses a condition list wrapped in parentheses, such as (a = 1 OR b = 2). The closing
        // RPAREN match requires conditionList to stop exactly at the closing parenthesis.
        EnterRule_nestedCondition();
    	EnterRule("nestedCondition", 26);
    	TraceIn("nestedCondition", 26);
        try { DebugEnterRule(GrammarFileName, "nestedCondition");
        try 
    	{
            // GenericSQLParser.g:541:5: ( LPAREN conditionList RPAREN )
            DebugEnterAlt(1);
            // GenericSQLParser.g:541:7: LPAREN conditionList RPAREN
            {
            	DebugLocation(541, 7);
            	Match(input,LPAREN,Follow._LPAREN_in_nestedCondition1361); if (state.failed) return ;
            	DebugLocation(541, 15);
            	PushFollow(Follow._conditionList_in_nestedCondition1363);
            	conditionList();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(541, 29);
            	Match(input,RPAREN,Follow._RPAREN_in_nestedCondition1365); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("nestedCondition", 26);
            LeaveRule("nestedCondition", 26);
            LeaveRule_nestedCondition();
        }
     	DebugLocation(542, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "nestedCondition");
        }
        return ;
    }
    /// <summary>
    /// Optional trace hooks for conditionList.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_conditionList() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_conditionList() {}

    // $ANTLR start "conditionList"
    // GenericSQLParser.g:546:1: conditionList : condition ( ( AND | OR ) condition )* ;
    [GrammarRule("conditionList")]
    private void conditionList()
    {   
        // Parses one condition, then any number of AND or OR plus condition pairs as a flat
        // sequence. Example: a = 1 AND b = 2 OR c = 3 calls condition three times and consumes AND
        // and then OR. AND and OR are treated alike here, with no precedence between them and no
        // tree built.
        EnterRule_conditionList();
    	EnterRule("conditionList", 27);
    	TraceIn("conditionList", 27);
        try { DebugEnterRule(GrammarFileName, "conditionList");
        try 
    	{
            // GenericSQLParser.g:547:5: ( condition ( ( AND | OR ) condition )* )
            DebugEnterAlt(1);
            // GenericSQLParser.g:547:7: condition ( ( AND | OR ) condition )*
            {
            	DebugLocation(547, 7);
            	PushFollow(Follow._condition_in_conditionList1378);
            	condition();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(548, 7);
            	// GenericSQLParser.g:548:7: ( ( AND | OR ) condition )*
            	try { DebugEnterSubRule(20);

            	do 
            	{
            	    int alt20 = 2;
            	    try { DebugEnterDecision(20, false);

            	    int LA20_0 = input.LA(1);

            	    // The loop continues only on AND or OR, so a condition list ends at the first
            	    // token that is neither, such as ON, GROUP or RPAREN.
            	    if ( (LA20_0 == AND || LA20_0 == OR) )
            	    {
            	        alt20 = 1;
            	    }


            	    } finally { DebugExitDecision(20); }

            	    if (alt20 != 1) break;

            	    DebugEnterAlt(1);
            	    // GenericSQLParser.g:549:7: ( AND | OR ) condition
            	    {
            	    	DebugLocation(549, 7);
            	    	// This re-tests the operator the decision just saw, then consumes it.
            	    	if ( input.LA(1) == AND || input.LA(1) == OR )
            	    	{
            	    	    input.Consume();
            	    	    state.errorRecovery = false;state.failed = false;
            	    	}
            	    	else
            	    	{
            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    	    DebugRecognitionException(mse);
            	    	    throw mse;
            	    	}

            	    	DebugLocation(550, 7);
            	    	// After an operator a condition is mandatory, so a trailing AND is
            	    	// reported inside condition.
            	    	PushFollow(Follow._condition_in_conditionList1392);
            	    	condition();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	} while (true);

            	} finally { DebugExitSubRule(20); }


            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            TraceOut("conditionList", 27);
            LeaveRule("conditionList", 27);
            LeaveRule_conditionList();
        }
     	DebugLocation(552, 5);
        } finally {
        	DebugExitRule(GrammarFileName, "conditionList");
        }
        return ;
    }
    /// <summary>
    /// Trace hooks for the condition rule that conditionList calls for each operand. Like the
    /// others, they are empty and compiled away unless ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_condition() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_condition() {}
} /* GenericSQLParser */
