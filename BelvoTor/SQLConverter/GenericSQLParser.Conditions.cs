/*
 * Recognizes the predicate forms of a SQL search condition from the parser's token stream,
 * building no values. The condition rule picks among nested condition, IN, BETWEEN, IS NULL,
 * EXISTS, LIKE, quantified and plain comparison forms, and the in, between, isNull and exists
 * rules each match their fixed token sequence. All rules share the parser's input stream, its
 * follow-set stack and its state object. Every subrule call is wrapped by a follow-set push and
 * pop, and state.failed is checked after each step so that a speculative parse stops at its first
 * failure. Errors outside speculation are reported and recovered inside the rule that hit them,
 * which then returns normally.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using System;
using System.Diagnostics;

using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

public partial class GenericSQLParser : Parser
{
    // $ANTLR start "condition"
    // condition : ( NOT )? ( nestedCondition | in | between | isNull | exists | like | quantifier | comparison );
    [GrammarRule("condition")]
    private void condition()
    {
        // Any RecognitionException thrown by Match or a subrule is caught at the end of this
        // method, so condition itself never throws to its caller.
        try
        {
            {
            	// alt95 defaults to 2, meaning the optional NOT is skipped. Only a NOT at LA(1)
            	// selects 1. For "NOT x IN (1)", NOT is consumed here and the rest is decided
            	// below with x as the first token.
            	int alt95 = 2;
            	int LA95_0 = input.LA(1);
            	
            	if ( (LA95_0 == NOT) )
            	{
            	    alt95 = 1;
            	}
            	switch (alt95) 
            	{
            	    case 1 :
            	        {
            	        	// Match consumes the expected token. When the input does not match
            	        	// during backtracking, it sets state.failed instead of throwing, so
            	        	// the flag must be checked and the method must return at once.
            	        	Match(input,NOT,Follow._NOT_in_condition1410); if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	
            	// alt96 defaults to 8, the comparison alternative. The first lookahead token
            	// narrows the choice, and syntactic predicates settle it where several
            	// alternatives can start with the same token.
            	int alt96 = 8;
            	int LA96_0 = input.LA(1);
            	
            	// LPAREN is the only first token for which nestedCondition (predicate 96) is
            	// tried. A leading parenthesis may open a nested condition such as "(a = 1 OR b =
            	// 2)" or just a parenthesised operand such as "(a + 1) > 2".
            	if ( (LA96_0 == LPAREN) )
            	{
            	    int LA96_1 = input.LA(2);
            	    
            	    // EvaluatePredicate parses the fragment speculatively with backtracking
            	    // raised, then rewinds the input so no tokens are consumed. The first
            	    // predicate that succeeds wins, so the order of these tests sets the priority
            	    // among alternatives.
            	    if ( (EvaluatePredicate(synpred96_GenericSQL_fragment)) )
            	    {
            	        alt96 = 1;
            	    }
            	    else if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        // No predicate is evaluated for comparison. It is the fallback, and if it
            	        // cannot parse the input either, the error surfaces inside comparison.
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == MINUS || LA96_0 == PLUS) )
            	{
            	    int LA96_2 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == Integer) )
            	{
            	    int LA96_3 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == String) )
            	{
            	    int LA96_4 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == TRUE) )
            	{
            	    int LA96_5 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == FALSE) )
            	{
            	    int LA96_6 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( ((LA96_0 >= ASCII && LA96_0 <= AVG) || LA96_0 == CAST || LA96_0 == 24 || LA96_0 == 26 || LA96_0 == Float || (LA96_0 >= ISNULL && LA96_0 <= 65) || LA96_0 == LCASE || (LA96_0 >= LEFT && LA96_0 <= LENGTH) || (LA96_0 >= LOCATE && LA96_0 <= 80) || LA96_0 == LREF || LA96_0 == LTRIM || (LA96_0 >= MAX && LA96_0 <= 88) || LA96_0 == OVER || LA96_0 == QuotedIdentifier || (LA96_0 >= REPLACE && LA96_0 <= RIGHT) || (LA96_0 >= ROW_NUMBER && LA96_0 <= RPAD) || LA96_0 == RTRIM || (LA96_0 >= SUBSTRING && LA96_0 <= 136) || LA96_0 == TRIM || LA96_0 == UCASE || LA96_0 == 153 || LA96_0 == 167 || (LA96_0 >= T__169 && LA96_0 <= T__171)) )
            	{
            	    int LA96_7 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == CHAR) )
            	{
            	    int LA96_9 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == QUESTION || LA96_0 == PlaceHolder) )
            	{
            	    int LA96_11 = input.LA(2);
            	    
            	    if ( (EvaluatePredicate(synpred97_GenericSQL_fragment)) )
            	    {
            	        alt96 = 2;
            	    }
            	    else if ( (EvaluatePredicate(synpred98_GenericSQL_fragment)) )
            	    {
            	        alt96 = 3;
            	    }
            	    else if ( (EvaluatePredicate(synpred99_GenericSQL_fragment)) )
            	    {
            	        alt96 = 4;
            	    }
            	    else if ( (EvaluatePredicate(synpred101_GenericSQL_fragment)) )
            	    {
            	        alt96 = 6;
            	    }
            	    else if ( (EvaluatePredicate(synpred102_GenericSQL_fragment)) )
            	    {
            	        alt96 = 7;
            	    }
            	    else 
            	    {
            	        alt96 = 8;
            	    }
            	}
            	else if ( (LA96_0 == EXISTS) )
            	{
            	    // EXISTS needs no predicate because only the exists alternative can begin with
            	    // it.
            	    alt96 = 5;
            	}
            	else 
            	{
            	    // During speculation a dead end only sets state.failed, so the enclosing
            	    // predicate evaluates to false and no exception is built.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    // Outside speculation, an unexpected first token such as RPAREN raises
            	    // NoViableAltException, which the catch block below reports and recovers from.
            	    NoViableAltException nvae_d96s0 =
            	        new NoViableAltException("", 48, 0, input, 1);
            	
            	    throw nvae_d96s0;
            	}
            	switch (alt96) 
            	{
            	    case 1 :
            	        {
            	        	// PushFollow records the tokens that may follow the subrule, so error
            	        	// recovery inside it knows where to resynchronize.
            	        	PushFollow(Follow._nestedCondition_in_condition1421);
            	        	nestedCondition();
            	
            	        	// Decrementing _fsp pops the follow set pushed just above, the same
            	        	// effect as PopFollow in the other rules. Pushes and pops must stay
            	        	// balanced, or later recovery would read stale sets.
            	        	state._fsp--;
            	        	// If the subrule failed during speculation, returning here propagates
            	        	// the failure up to the predicate that started it.
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(Follow._in_in_condition1429);
            	        	@in();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 3 :
            	        {
            	        	PushFollow(Follow._between_in_condition1437);
            	        	between();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 4 :
            	        {
            	        	PushFollow(Follow._isNull_in_condition1445);
            	        	isNull();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 5 :
            	        {
            	        	PushFollow(Follow._exists_in_condition1453);
            	        	exists();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 6 :
            	        {
            	        	PushFollow(Follow._like_in_condition1461);
            	        	like();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 7 :
            	        {
            	        	PushFollow(Follow._quantifier_in_condition1469);
            	        	quantifier();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 8 :
            	        {
            	        	PushFollow(Follow._comparison_in_condition1477);
            	        	// Reached either by the fallback or when no earlier predicate matched,
            	        	// so any condition that is not one of the special forms is parsed as a
            	        	// comparison.
            	        	comparison();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	
            }
            
        }
        catch (RecognitionException re)
    	{
    		// ReportError emits the diagnostic, and Recover skips tokens until one in the current
    		// follow sets appears. The method then returns normally, so callers cannot tell from
    		// the return that an error occurred.
    		ReportError(re);
    		Recover(input,re);
        }
        return ;
    }
    // $ANTLR end "condition"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_in()
    {
    }

    /// <summary>
    /// Trace hooks for the in rule. Because of the Conditional attribute, calls to them are removed
    /// unless ANTLR_TRACE is defined, and being virtual they can be overridden to log rule entry
    /// and exit.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_in()
    {
    }

    // $ANTLR start "in"
    // in : expression ( NOT )? IN LPAREN ( subSelect | expressionList ) RPAREN ;
    [GrammarRule("in")]
    private void @in()
    {
    	// Called before the try, while the matching LeaveRule_in sits in the finally block, so
    	// entry and exit pair up even when a state.failed check returns early.
    	EnterRule_in();
        try
        {
            {
            	PushFollow(Follow._expression_in_in1496);
            	// The left operand comes first. The optional NOT sits between it and IN, as in "x
            	// NOT IN (1, 2)".
            	expression();
            	PopFollow();
            	if (state.failed) return ;
            	int alt97 = 2;
            	int LA97_0 = input.LA(1);
            	
            	if ( (LA97_0 == NOT) )
            	{
            	    alt97 = 1;
            	}
            	switch (alt97) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,NOT,Follow._NOT_in_in1500); if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	// IN and the opening parenthesis must appear in this order. Either mismatch fails
            	// the rule before any list is read.
            	Match(input,IN,Follow._IN_in_in1505); if (state.failed) return ;
            	Match(input,LPAREN,Follow._LPAREN_in_in1507); if (state.failed) return ;
            	int alt98 = 2;
            	// After "IN (", the next token decides between a subquery (alt98 = 1) and a list
            	// of expressions (alt98 = 2).
            	switch ( input.LA(1) ) 
            	{
            	case SELECT:
            		{
            	    alt98 = 1;
            	    }
            	    break;
            	// A second parenthesis needs one more token of lookahead. "x IN ((SELECT ...))"
            	// sees SELECT and takes subSelect, while "x IN ((1 + 2), 3)" sees Integer and
            	// takes expressionList.
            	case LPAREN:
            		{
            	    int LA98_2 = input.LA(2);
            	    
            	    if ( (LA98_2 == SELECT) )
            	    {
            	        alt98 = 1;
            	    }
            	    else if ( ((LA98_2 >= ASCII && LA98_2 <= AVG) || (LA98_2 >= CAST && LA98_2 <= CHAR) || LA98_2 == 24 || LA98_2 == 26 || LA98_2 == FALSE || LA98_2 == Float || (LA98_2 >= ISNULL && LA98_2 <= Integer) || LA98_2 == LCASE || (LA98_2 >= LEFT && LA98_2 <= LENGTH) || (LA98_2 >= LOCATE && LA98_2 <= LREF) || LA98_2 == LTRIM || (LA98_2 >= MAX && LA98_2 <= MINUS) || LA98_2 == OVER || (LA98_2 >= PLUS && LA98_2 <= PlaceHolder) || (LA98_2 >= QUESTION && LA98_2 <= QuotedIdentifier) || (LA98_2 >= REPLACE && LA98_2 <= RIGHT) || (LA98_2 >= ROW_NUMBER && LA98_2 <= RPAD) || LA98_2 == RTRIM || (LA98_2 >= SUBSTRING && LA98_2 <= String) || (LA98_2 >= TRIM && LA98_2 <= TRUE) || LA98_2 == UCASE || LA98_2 == 153 || LA98_2 == 167 || (LA98_2 >= T__169 && LA98_2 <= T__171)) )
            	    {
            	        alt98 = 2;
            	    }
            	    else 
            	    {
            	        // Same speculative rule as in condition: set the flag and return without
            	        // throwing.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d98s2 = new NoViableAltException("", 50, 2, input, 2);
            	
            	        throw nvae_d98s2;
            	    }
            	    }
            	    break;
            	// Each of these tokens can only begin an expression, so the list alternative is
            	// chosen without further lookahead.
            	case AVG:
            	case ASCII:
            	case CAST:
            	case CHAR:
            	case 24:
            	case 26:
            	case Float:
            	case Integer:
            	case 65:
            	case LCASE:
            	case LEFT:
            	case 74:
            	case LENGTH:
            	case LOCATE:
            	case 79:
            	case 80:
            	case LREF:
            	case LTRIM:
            	case MAX:
            	case 88:
            	case MINUS:
            	case OVER:
            	case PLUS:
            	case PlaceHolder:
            	case QUESTION:
            	case QuotedIdentifier:
            	case REPLACE:
            	case RIGHT:
            	case ROW_NUMBER:
            	case RPAD:
            	case RTRIM:
            	case SUBSTRING:
            	case 136:
            	case String:
            	case TRIM:
            	case FALSE:
            	case TRUE:
            	case ISNULL:
            	case UCASE:
            	case 153:
            	case 167:
            	case T__169:
            	case T__170:
            	case T__171:
            		{
            	    alt98 = 2;
            	    }
            	    break;
            		// Any other token, such as RPAREN in the empty list "x IN ()", fails here. It
            		// throws outside speculation, and the exception is caught and recovered below.
            		default:
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    NoViableAltException nvae = new NoViableAltException("", 50, 0, input, 1);
            	
            		    throw nvae;
            	}
            	
            	switch (alt98) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(Follow._subSelect_in_in1511);
            	        	subSelect();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(Follow._expressionList_in_in1515);
            	        	expressionList();
            	
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	// The closing parenthesis ends the rule. It is matched after either alternative,
            	// so both share one RPAREN check.
            	Match(input,RPAREN,Follow._RPAREN_in_in1519); if (state.failed) return ;
            
            }
            
        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit path, including early returns and after recovery, keeping trace
            // output balanced with EnterRule_in.
            LeaveRule_in();
        }
        
        return ;
    }
    // $ANTLR end "in"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_between()
    {
    }

    /// <summary>
    /// Trace hooks for between. Calls to them disappear unless ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_between()
    {
    }

    // $ANTLR start "between"
    // between : expression ( NOT )? BETWEEN expression AND expression ;
    [GrammarRule("between")]
    private void between()
    {
    	EnterRule_between();
        try
        {
            {
            	// Parses the tested value. For "a NOT BETWEEN 1 AND 10", this consumes a, then
            	// NOT, BETWEEN, 1, the separator and 10 follow in that order.
            	PushFollow(Follow._expression_in_between1532);
            	expression();
            	PopFollow();
            	if (state.failed) return ;
            	int alt99 = 2;
            	int LA99_0 = input.LA(1);
            	
            	if ( (LA99_0 == NOT) )
            	{
            	    alt99 = 1;
            	}
            	switch (alt99) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,NOT,Follow._NOT_in_between1536); if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	// BETWEEN is required after the optional NOT. Without it, the rule fails here
            	// before any bound is parsed.
            	Match(input,BETWEEN,Follow._BETWEEN_in_between1541); if (state.failed) return ;
            	// Parses the lower bound.
            	PushFollow(Follow._expression_in_between1543);
            	expression();
            	PopFollow();
            	if (state.failed) return ;
            	// Matches the token that separates the two bounds, written AND in the rule shown
            	// above.
            	Match(input,6,Follow._AND_in_between1545); if (state.failed) return ;
            	// Parses the upper bound. Nothing is checked after it, so whatever follows is left
            	// to the caller.
            	PushFollow(Follow._expression_in_between1547);
            	expression();
            	PopFollow();
            	if (state.failed) return ;
            
            }
            
        }
        catch (RecognitionException re)
    	{
    		// Recovery leaves the rule partially matched, and the caller continues from the
    		// resynchronized position.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule_between();
        }
        
        return ;
    }
    // $ANTLR end "between"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_isNull()
    {
    }

    /// <summary>
    /// Trace hooks for isNull, active only when ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_isNull()
    {
    }

    // $ANTLR start "isNull"
    // isNull : expression IS ( NOT )? NULL ;
    [GrammarRule("isNull")]
    private void isNull()
    {
    	EnterRule_isNull();
        try
        {
            {
            	// Unlike in and between, the optional NOT here follows IS. "a IS NOT NULL" is
            	// accepted, but "a NOT IS NULL" fails at the IS match.
            	PushFollow(Follow._expression_in_isNull1560);
            	expression();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,IS,Follow._IS_in_isNull1562); if (state.failed) return ;
            	int alt100 = 2;
            	int LA100_0 = input.LA(1);
            	
            	if ( (LA100_0 == NOT) )
            	{
            	    alt100 = 1;
            	}
            	switch (alt100) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,NOT,Follow._NOT_in_isNull1566); if (state.failed) return ;
            	        
            	        }
            	        break;
            	
            	}
            	
            	// NULL must end the form, so "a IS 5" fails at this match.
            	Match(input,NULL,Follow._NULL_in_isNull1571); if (state.failed) return ;
            
            }
            
        }
        catch (RecognitionException re)
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule_isNull();
        }
        
        return ;
    }
    // $ANTLR end "isNull"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_exists()
    {
    }

    /// <summary>
    /// Trace hooks for exists, removed unless ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_exists()
    {
    }

    // $ANTLR start "exists"
    // exists : EXISTS expression ;
    [GrammarRule("exists")]
    private void exists()
    {
    	EnterRule_exists();
        try
        {
            {
            	// The operand after EXISTS is parsed with expression rather than subSelect, so
            	// whatever follows EXISTS must be accepted by the expression rule.
            	Match(input,EXISTS,Follow._EXISTS_in_exists1584); if (state.failed) return ;
            	PushFollow(Follow._expression_in_exists1586);
            	expression();
            	PopFollow();
            	if (state.failed) return ;
            
            }
            
        }
        catch (RecognitionException re)
    	{
    		// Same report-and-recover handling as the other rules. The rule returns normally
    		// afterwards.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule_exists();
        }
        
        return ;
    }
    // $ANTLR end "exists"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_like()
    {
    }

    /// <summary>
    /// Exit trace hook for the like rule. As with the others, calls to it are removed unless
    /// ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_like()
    {
    }

}
