/*
 * Recognizes the leaf-level pieces of a SQL grammar inside a recursive-descent parser built on the
 * ANTLR runtime. These pieces are literals (signed numbers, strings, TRUE/FALSE, braced date
 * escapes), dotted table, column and sequence references, and single-token names. Each rule method
 * first predicts an alternative from one to four tokens of lookahead without consuming anything,
 * then matches tokens or calls lower rules: literal calls unary and date, while tableRef and
 * columnRef call the name rules. All rules share the inherited input stream and state. During
 * speculation a failure sets state.failed and returns; otherwise the rule reports the error and
 * recovers. The two fragment methods are the bodies run when a syntactic predicate is evaluated.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using ConditionalAttribute = System.Diagnostics.ConditionalAttribute;

using DFA = Antlr.Runtime.DFA;

public partial class GenericSQLParser : Parser {

	// $ANTLR start "literal"
	// nl3301/main/nl24/ddl/GenericSQL.g:65:1: literal : ( float | INTEGER | string | TRUE | FALSE | date );
	[GrammarRule("literal")]
	private void literal()
	{
		// Enter hooks run before the try so that the matching exit calls in the finally block pair
		// with them on every path, including early returns after a failed speculation.
		EnterRule_literal();
		EnterRule("literal", 6);
		TraceIn("literal", 6);
		try 
    	{
    	    		// alt6 names the chosen alternative, 1 to 6, in the order of the rule comment
    	    		// above; every branch below either assigns it or leaves the method, so the
    	    		// initial 6 is never used as a choice.
    	    		int alt6 = 6;
    		try 
    		{
    			int LA6_1 = input.LA(1);
    			// A leading sign is shared by the float and integer alternatives, so one token
    			// cannot decide and the second token does. Example: for MINUS followed by an
    			// Integer token, LA(1) is MINUS, LA(2) is Integer, and alt6 becomes 2.
    			if ((LA6_1 == MINUS || LA6_1 == PLUS))
    			{
    				int LA6_2 = input.LA(2);
    				if ((LA6_2 == Float))
    				{
    					alt6 = 1;
    				}
    				else if ((LA6_2 == Integer))
    				{
    					alt6 = 2;
    				}
    				else 
    				{
    				    // A sign followed by anything other than a number has no viable
    				    // alternative. While backtracking (state.backtracking > 0) the code only
    				    // flags failure and returns, so the speculating caller can try something
    				    // else; otherwise it throws, and the catch below reports and recovers.
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d6s1 =
    						new NoViableAltException("", 62, 1, input, 2);
    
    					DebugRecognitionException(nvae_d6s1);
    					throw nvae_d6s1;
    				}
    			}
    			else if ((LA6_1 == Float))
    			{
    				alt6 = 1;
    			}
    			else if ((LA6_1 == Integer))
    			{
    				alt6 = 2;
    			}
    			else if ((LA6_1 == String))
    			{
    				alt6 = 3;
    			}
    			else if ((LA6_1 == TRUE))
    			{
    				alt6 = 4;
    			}
    			else if ((LA6_1 == FALSE))
    			{
    				alt6 = 5;
    			}
    			else if ((LA6_1 == 169 || LA6_1 == 170 || LA6_1 == 171))
    			{
    				// Any of these three token types sends the input to date(), which predicts
    				// again on the same first token.
    				alt6 = 6;
    			}
    			else 
    			{
    			    // No alternative starts with this token, so an Identifier as the first token,
    			    // for example, ends here with a NoViableAltException, or with a silent failure
    			    // while backtracking.
    			    if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d6s0 =
    					new NoViableAltException("", 62, 0, input, 1);
    
    				DebugRecognitionException(nvae_d6s0);
    				throw nvae_d6s0;
    			}
    		}
    		finally 
    		{
    		}

    		// With the alternative fixed, this switch consumes its tokens. Each sub-call is
    		// bracketed by PushFollow/PopFollow so that error recovery inside it knows which
    		// tokens may follow.
    		switch (alt6) 
    		{
    		    	case 1 :
    			{
    				// The optional sign is decided again from LA(1): alt2 stays 2 (skip) unless
    				// the next token is PLUS or MINUS. Prediction above only peeked, so the sign
    				// is still unconsumed here.
    				int alt2 = 2;
    				try 
    				{
    					int LA2_1 = input.LA(1);
    					if ((LA2_1 == PLUS || LA2_1 == MINUS))
    					{
    						alt2 = 1;
    					}
    				}
    				finally 
    				{
    				}
    				switch (alt2) 
    				{
    				    case 1 :
    				        // nl3301/main/nl24/ddl/GenericSQL.g:65:9: unary
    				        {
    				        	PushFollow(Follow._unary_in_literal1998);
    				        	unary();
    				        	PopFollow();
    				        	// Checking state.failed right after each call stops the rule as
    				        	// soon as a speculative sub-match fails; without the check the
    				        	// rule would go on matching from the wrong position.
    				        	if (state.failed) return ;
    
    				        }
    				        break;
    
    				}

    				// After unary() has consumed any sign, the number itself must be a Float
    				// token; Match consumes it or fails, using the given follow set for recovery.
    				Match(input,Float,Follow._Float_in_literal2003); if (state.failed) return ;

    			}
    		    	break;
    		case 2 :
    			{
    				// Same optional-sign handling as the float case but ending with an Integer
    				// token, so both '+7' and '7' take this alternative.
    				int alt3 = 2;
    				try 
    				{
    					int LA3_1 = input.LA(1);
    					if ((LA3_1 == PLUS || LA3_1 == MINUS))
    					{
    						alt3 = 1;
    					}
    				}
    				finally 
    				{
    				}
    				switch (alt3) 
    				{
    				    case 1 :
    				        // nl3301/main/nl24/ddl/GenericSQL.g:65:22: unary
    				        {
    				        	PushFollow(Follow._unary_in_literal2011);
    				        	unary();
    				        	PopFollow();
    				        	if (state.failed) return ;

    				        }
    				        break;

    				}

    				Match(input,Integer,Follow._Integer_in_literal2016); if (state.failed) return ;

    			}
    		    	break;
    		case 3 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:65:34: string
    			{
    				// The string, TRUE and FALSE alternatives are single tokens, so each is one
    				// Match call.
    				Match(input,String,Follow._String_in_literal2022); if (state.failed) return ;

    			}
    		    	break;
    		case 4 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:65:43: TRUE
    			{
    				Match(input,TRUE,Follow._TRUE_in_literal2028); if (state.failed) return ;

    			}
    		    	break;
    		case 5 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:65:50: FALSE
    			{
    				Match(input,FALSE,Follow._FALSE_in_literal2034); if (state.failed) return ;

    			}
    		    	break;
    		case 6 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:65:58: date
    			{
    				// Delegated to date(), which consumes its opening token, a Timestamp token and
    				// the closing RCURLY.
    				PushFollow(Follow._date_in_literal2040);
    				date();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;

    		}
        }
        catch (RecognitionException re) 
    	{
    		// Outside backtracking, any recognition error in this rule is reported, and Recover
    		// then resynchronizes the input using the follow sets pushed by the callers, after
    		// which the rule returns normally.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            	// Runs on every exit path (normal completion, early return after a failed
            	// speculation, or recovery), so trace and rule-exit bookkeeping stay balanced with
            	// the calls made at entry.
            	TraceOut("literal", 6);
        		LeaveRule("literal", 6);
        		LeaveRule_literal();
        	}

        return ;
    }
    // $ANTLR end "literal"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_date() {}
    /// <summary>
    /// Paired with the enter hook above; like every [Conditional("ANTLR_TRACE")] method here, calls
    /// to it are removed unless ANTLR_TRACE is defined, and a subclass may override it to observe
    /// rule exit.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_date() {}

    // $ANTLR start "date"
    // nl3301/main/nl24/ddl/GenericSQL.g:68:1: date : ( '{ts' TIMESTAMP '}' | '{d' TIMESTAMP '}' | '{t' TIMESTAMP '}' );
    [GrammarRule("date")]
    private void date()
    {
    	// The three date alternatives differ only in their opening token, so that token alone
    	// decides, and each alternative then requires a Timestamp and RCURLY.
    	EnterRule_date();
    	EnterRule("date", 7);
    	TraceIn("date", 7);
    	try 
    	{
    	    		int alt7 = 3;
    		try 
    		{
    			// LA(1) alone selects the alternative; any other token gives a
    			// NoViableAltException, or a silent failure while backtracking.
    			switch ( input.LA(1) ) 
    			{
    			case T__169:
    				{
    				alt7 = 1;
    				}
    				break;
    			case T__170:
    				{
    				alt7 = 2;
    				}
    				break;
    			case T__171:
    				{
    				alt7 = 3;
    				}
    				break;
    				default:
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    NoViableAltException nvae_d7s0 =
    				        new NoViableAltException("", 63, 0, input, 1);

    				    DebugRecognitionException(nvae_d7s0);
    				    throw nvae_d7s0;
    			}

    		}
    		finally 
    		{
    		}

    		switch (alt7) 
    		{
    		    	case 1 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:69:9: '{ts' TIMESTAMP '}'
    			{
    				// All three tokens must appear in order; if a Match fails during speculation,
    				// the state.failed check returns at once and the later tokens are left
    				// untouched.
    				Match(input,169,Follow._169_in_date2053); if (state.failed) return ;
    				Match(input,Timestamp,Follow._Timestamp_in_date2055); if (state.failed) return ;
    				Match(input,RCURLY,Follow._RCURLY_in_date2057); if (state.failed) return ;

    			}
    		    	break;
    		case 2 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:70:9: '{d' TIMESTAMP '}'
    			{
    				Match(input,170,Follow._170_in_date2064); if (state.failed) return ;
    				Match(input,Timestamp,Follow._Timestamp_in_date2066); if (state.failed) return ;
    				Match(input,RCURLY,Follow._RCURLY_in_date2068); if (state.failed) return ;

    			}
    		    	break;
    		case 3 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:71:9: '{t' TIMESTAMP '}'
    			{
    				Match(input,171,Follow._171_in_date2075); if (state.failed) return ;
    				Match(input,Timestamp,Follow._Timestamp_in_date2077); if (state.failed) return ;
    				Match(input,RCURLY,Follow._RCURLY_in_date2079); if (state.failed) return ;

    			}
    		    	break;

    		}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            	TraceOut("date", 7);
        		LeaveRule("date", 7);
        		LeaveRule_date();
        	}

        return ;
    }
    // $ANTLR end "date"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_unary() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_unary() {}

    // $ANTLR start "unary"
    // nl3301/main/nl24/ddl/GenericSQL.g:74:1: unary : ( PLUS | MINUS );
    [GrammarRule("unary")]
    private void unary()
    {
    	// unary consumes exactly one PLUS or MINUS token and has nothing to predict, so it goes
    	// straight to a set test.
    	EnterRule_unary();
    	EnterRule("unary", 8);
    	TraceIn("unary", 8);
    	try 
    	{
    	    		// nl3301/main/nl24/ddl/GenericSQL.g:75:5: ( PLUS | MINUS )
    		// nl3301/main/nl24/ddl/GenericSQL.g:
    		{
    			// A set match: instead of calling Match, the token is tested against the set and
    			// consumed directly. Clearing errorRecovery after a good token lets later errors
    			// be reported again, and clearing failed marks success.
    			if (input.LA(1)==MINUS || input.LA(1)==PLUS) 
    			{
    				input.Consume();
    				state.errorRecovery = false;state.failed = false;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
    				// A token outside the set raises MismatchedSetException, which the catch below
    				// reports and recovers from when not backtracking.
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
            	TraceOut("unary", 8);
        		LeaveRule("unary", 8);
        		LeaveRule_unary();
        	}

        return ;
    }
    // $ANTLR end "unary"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_tableRef() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_tableRef() {}

    // $ANTLR start "tableRef"
    // nl3301/main/nl24/ddl/GenericSQL.g:80:1: tableRef : ( tableName | databaseName '.' tableName | userName '.' tableName | databaseName '.' userName '.' tableName );
    [GrammarRule("tableRef")]
    private void tableRef()
    {
    	// A table reference has one, two or three dotted names. Prediction may look four tokens
    	// ahead, and for the two-name form it must fall back to syntactic predicates because
    	// databaseName and userName accept the same tokens.
    	EnterRule_tableRef();
    	EnterRule("tableRef", 9);
    	TraceIn("tableRef", 9);
    	try 
    	{
    	    		int alt9 = 4;
    		try 
    		{
    			int LA9_0 = input.LA(1);
    			// Every form starts with an Identifier or QuotedIdentifier; any other first token
    			// fails at once.
    			if ((LA9_0 == Identifier || LA9_0 == QuotedIdentifier))
    			{
    				int LA9_1 = input.LA(2);
    				// If the token after the first name can follow a whole table reference (end of
    				// input as -1, AS, COMMA, FROM, WHERE, INNER, NATURAL, OUTER, RPAREN, SEMI and
    				// the others listed), the reference is a bare tableName. Example: 'orders'
    				// followed by WHERE picks alt 1 after two tokens.
    				if ((LA9_1==-1||LA9_1==AS||LA9_1==COMMA||(LA9_1 >= FOR && LA9_1 <= FROM)||LA9_1==GROUP||LA9_1==HAVING||LA9_1==INNER||LA9_1==Identifier||LA9_1==68||LA9_1==73||LA9_1==LIMIT||LA9_1==81||LA9_1==NATURAL||(LA9_1 >= ORDER && LA9_1 <= OUTER)||LA9_1==119||LA9_1==RPAREN||(LA9_1 >= SEMI && LA9_1 <= SET)||LA9_1==VALUES||(LA9_1 >= WHERE && LA9_1 <= WITH)))
    				{
    					alt9 = 1;
    				}
    				else if ((LA9_1==DOT))
    				{
    					// A DOT means a qualified form, so the third token must be another name.
    					int LA9_3 = input.LA(3);
    					if ((LA9_3==Identifier || LA9_3==QuotedIdentifier))
    					{
    						int LA9_4 = input.LA(4);
    						// A second DOT after two names can only mean database.user.table, so
    						// alt 4 is chosen without speculation. Example: db, DOT, owner, DOT
    						// gives LA(2)=DOT, LA(3)=Identifier, LA(4)=DOT, hence alt 4.
    						if ((LA9_4==DOT))
    						{
    							alt9 = 4;
    						}
    						else if ((EvaluatePredicate(synpred144_GenericSQL_fragment)))
    						{
    							// Otherwise the form is name.name, which databaseName '.'
    							// tableName and userName '.' tableName both match token for token.
    							// The predicates are tried in this order, so if the first succeeds
    							// the database reading wins and the second is never evaluated.
    							alt9 = 2;
    						}
    						else if ((EvaluatePredicate(synpred145_GenericSQL_fragment)))
    						{
    							alt9 = 3;
    						}
    						else 
    						{
    						    // Reached when both predicates fail for a name.name prefix.
    						    if (state.backtracking > 0) {state.failed = true; return ;}
    							NoViableAltException nvae_d9s4 =
    								new NoViableAltException("", 64, 4, input, 4);

    							DebugRecognitionException(nvae_d9s4);
    							throw nvae_d9s4;
    						}
    					}
    					else 
    					{
    					    if (state.backtracking > 0) {state.failed = true; return ;}
    						NoViableAltException nvae_d9s3 =
    							new NoViableAltException("", 64, 3, input, 3);

    						DebugRecognitionException(nvae_d9s3);
    						throw nvae_d9s3;
    					}
    				}
    				else 
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d9s1 =
    						new NoViableAltException("", 64, 1, input, 2);

    					DebugRecognitionException(nvae_d9s1);
    					throw nvae_d9s1;
    				}
    			}
    			else 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return ;}
    			    NoViableAltException nvae_d9s0 =
    			        new NoViableAltException("", 64, 0, input, 1);

    			    DebugRecognitionException(nvae_d9s0);
    			    throw nvae_d9s0;
    			}

    		}
    		finally 
    		{
    		}

    		// Each alternative consumes its names and DOTs in order, re-reading the tokens that
    		// prediction only peeked at.
    		switch (alt9) 
    		{
    		    	case 1 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:81:9: tableName
    			{
    				PushFollow(Follow._tableName_in_tableRef2129);
    				tableName();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;
    		case 2 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:82:9: databaseName '.' tableName
    			{
    				PushFollow(Follow._databaseName_in_tableRef2135);
    				databaseName();
    				PopFollow();
    				if (state.failed) return ;
    				Match(input,DOT,Follow._DOT_in_tableRef2137); if (state.failed) return ;
    				PushFollow(Follow._tableName_in_tableRef2139);
    				tableName();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;
    		case 3 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:83:9: userName '.' tableName
    			{
    				PushFollow(Follow._userName_in_tableRef2145);
    				userName();
    				PopFollow();
    				if (state.failed) return ;
    				Match(input,DOT,Follow._DOT_in_tableRef2147); if (state.failed) return ;
    				PushFollow(Follow._tableName_in_tableRef2149);
    				tableName();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;
    		case 4 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:84:9: databaseName '.' userName '.' tableName
    			{
    				// Three names and two DOTs: for db.owner.t this calls databaseName, matches
    				// DOT, calls userName, matches DOT and calls tableName, consuming five tokens.
    				PushFollow(Follow._databaseName_in_tableRef2155);
    				databaseName();
    				PopFollow();
    				if (state.failed) return ;
    				Match(input,DOT,Follow._DOT_in_tableRef2157); if (state.failed) return ;
    				PushFollow(Follow._userName_in_tableRef2159);
    				userName();
    				PopFollow();
    				if (state.failed) return ;
    				Match(input,DOT,Follow._DOT_in_tableRef2161); if (state.failed) return ;
    				PushFollow(Follow._tableName_in_tableRef2163);
    				tableName();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;

    		}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            	TraceOut("tableRef", 9);
        		LeaveRule("tableRef", 9);
        		LeaveRule_tableRef();
        	}

        return ;
    }
    // $ANTLR end "tableRef"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_columnValueRef() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_columnValueRef() {}

    // $ANTLR start "columnValueRef"
    // nl3301/main/nl24/ddl/GenericSQL.g:87:1: columnValueRef : ( columnRef | LREF columnRef RREF );
    [GrammarRule("columnValueRef")]
    private void columnValueRef()
    {
    	// A column reference is accepted either bare or wrapped in LREF ... RREF; one token of
    	// lookahead decides between the two.
    	EnterRule_columnValueRef();
    	EnterRule("columnValueRef", 10);
    	TraceIn("columnValueRef", 10);
    	try 
    	{
    	    		int alt10 = 2;
    		try 
    		{
    			int LA10_1 = input.LA(1);
    			if ((LA10_1 == Identifier || LA10_1 == QuotedIdentifier))
    			{
    				alt10 = 1;
    			}
    			else if ((LA10_1 == LREF))
    			{
    				alt10 = 2;
    			}
    			else 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d10s0 =
    					new NoViableAltException("", 65, 0, input, 1);

    				DebugRecognitionException(nvae_d10s0);
    				throw nvae_d10s0;
    			}
    		}
    		finally 
    		{
    		}

    		switch (alt10) 
    		{
    		    	case 1 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:88:9: columnRef
    			{
    				PushFollow(Follow._columnRef_in_columnValueRef2176);
    				columnRef();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;
    		case 2 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:89:9: LREF columnRef RREF
    			{
    				// The wrapped form needs RREF right after the column reference; a missing RREF
    				// is a mismatch handled like any other.
    				Match(input,LREF,Follow._LREF_in_columnValueRef2182); if (state.failed) return ;
    				PushFollow(Follow._columnRef_in_columnValueRef2184);
    				columnRef();
    				PopFollow();
    				if (state.failed) return ;
    				Match(input,RREF,Follow._RREF_in_columnValueRef2186); if (state.failed) return ;

    			}
    		    	break;

    		}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            	TraceOut("columnValueRef", 10);
        		LeaveRule("columnValueRef", 10);
        		LeaveRule_columnValueRef();
        	}

        return ;
    }
    // $ANTLR end "columnValueRef"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_columnRef() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_columnRef() {}

    // $ANTLR start "columnRef"
    // nl3301/main/nl24/ddl/GenericSQL.g:92:1: columnRef : ( columnName | tableAlias '.' columnName );
    [GrammarRule("columnRef")]
    private void columnRef()
    {
    	// Tells a plain column name from alias.column. An unquoted Identifier needs a second token
    	// to decide; a leading QuotedIdentifier is always a bare column name, since tableAlias
    	// accepts only Identifier.
    	EnterRule_columnRef();
    	EnterRule("columnRef", 11);
    	TraceIn("columnRef", 11);
    	try 
    	{
    	    		int alt11 = 2;
    		try 
    		{
    			switch ( input.LA(1) ) 
    			{
    			case Identifier:
    				{
    				int LA11_1 = input.LA(2);
    				// These are the tokens that may follow a complete column reference (operators,
    				// comparisons, clause keywords, COMMA, RPAREN, RREF and the others listed);
    				// seeing one means the Identifier was the whole column name. Example: price
    				// followed by LT picks alt 1, and p followed by DOT picks alt 2.
    				if ((LA11_1==-1||(LA11_1 >= 5 && LA11_1 <= 9)||LA11_1==13||LA11_1==COMMA||LA11_1==31||LA11_1==33||LA11_1==41||(LA11_1 >= FOR && LA11_1 <= FROM)||(LA11_1 >= GROUP && LA11_1 <= GTE)||LA11_1==HAVING||(LA11_1 >= IN && LA11_1 <= INNER)||(LA11_1 >= INTO && LA11_1 <= IS)||LA11_1==Identifier||LA11_1==68||LA11_1==73||(LA11_1 >= LIKE && LA11_1 <= LIMIT)||(LA11_1 >= LT && LA11_1 <= LTE)||LA11_1==MINUS||(LA11_1 >= NATURAL && LA11_1 <= NEQ2)||LA11_1==97||LA11_1==101||(LA11_1 >= OR && LA11_1 <= OUTER)||LA11_1==PLUS||LA11_1==119||(LA11_1 >= RPAREN && LA11_1 <= RREF)||LA11_1==SEMI||(LA11_1 >= SOME && LA11_1 <= STAR)||LA11_1==WHERE))
    				{
    					alt11 = 1;
    				}
    				else if ((LA11_1==DOT))
    				{
    					alt11 = 2;
    				}
    				else 
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d11s1 =
    						new NoViableAltException("", 66, 1, input, 2);

    					DebugRecognitionException(nvae_d11s1);
    					throw nvae_d11s1;
    				}
    				}
    				break;
    			case QuotedIdentifier:
    				{
    				// A quoted first token never starts alias.column here, so no second token is
    				// examined.
    				alt11 = 1;
    				}
    				break;
    				default:
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    				    NoViableAltException nvae_d11s0 =
    				        new NoViableAltException("", 66, 0, input, 1);

    				    DebugRecognitionException(nvae_d11s0);
    				    throw nvae_d11s0;
    			}

    		}
    		finally 
    		{
    		}

    		switch (alt11) 
    		{
    		    	case 1 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:93:9: columnName
    			{
    				PushFollow(Follow._columnName_in_columnRef2199);
    				columnName();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;
    		case 2 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:94:9: tableAlias '.' columnName
    			{
    				// tableAlias matches a single unquoted Identifier; DOT and the column name
    				// follow it.
    				PushFollow(Follow._tableAlias_in_columnRef2205);
    				tableAlias();
    				PopFollow();
    				if (state.failed) return ;
    				Match(input,DOT,Follow._DOT_in_columnRef2207); if (state.failed) return ;
    				PushFollow(Follow._columnName_in_columnRef2209);
    				columnName();
    				PopFollow();
    				if (state.failed) return ;

    			}
    		    	break;

    		}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            	TraceOut("columnRef", 11);
        		LeaveRule("columnRef", 11);
        		LeaveRule_columnRef();
        	}

        return ;
    }
    // $ANTLR end "columnRef"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_sequenceRef() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_sequenceRef() {}

    // $ANTLR start "sequenceRef"
    // nl3301/main/nl24/ddl/GenericSQL.g:97:1: sequenceRef : ( Identifier '.' NEXTVAL | Identifier '.' CURRVAL );
    [GrammarRule("sequenceRef")]
    private void sequenceRef()
    {
    	// The two sequence forms share their first two tokens, Identifier and DOT, so prediction
    	// checks those and decides on the third. A quoted sequence name is not accepted.
    	EnterRule_sequenceRef();
    	EnterRule("sequenceRef", 12);
    	TraceIn("sequenceRef", 12);
    	try 
    	{
    	    		int alt12 = 2;
    		try 
    		{
    			int LA12_1 = input.LA(1);
    			if ((LA12_1 == Identifier))
    			{
    				int LA12_2 = input.LA(2);
    				if ((LA12_2 == DOT))
    				{
    					int LA12_3 = input.LA(3);
    					// Example: seq, DOT, NEXTVAL gives alt 1; any third token other than
    					// NEXTVAL or CURRVAL fails here, before anything has been consumed.
    					if ((LA12_3 == NEXTVAL))
    					{
    						alt12 = 1;
    					}
    					else if ((LA12_3 == CURRVAL))
    					{
    						alt12 = 2;
    					}
    					else 
    					{
    					    if (state.backtracking > 0) {state.failed = true; return ;}
    						NoViableAltException nvae_d12s2 =
    							new NoViableAltException("", 67, 2, input, 3);

    						DebugRecognitionException(nvae_d12s2);
    						throw nvae_d12s2;
    					}
    				}
    				else 
    				{
    				    if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d12s1 =
    						new NoViableAltException("", 67, 1, input, 2);

    					DebugRecognitionException(nvae_d12s1);
    					throw nvae_d12s1;
    				}
    			}
    			else 
    			{
    			    if (state.backtracking > 0) {state.failed = true; return ;}
    				NoViableAltException nvae_d12s0 =
    					new NoViableAltException("", 67, 0, input, 1);

    				DebugRecognitionException(nvae_d12s0);
    				throw nvae_d12s0;
    			}
    		}
    		finally 
    		{
    		}

    		switch (alt12) 
    		{
    		    	case 1 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:98:9: Identifier '.' NEXTVAL
    			{
    				// The matching phase consumes the Identifier and DOT that prediction only
    				// peeked at.
    				Match(input,Identifier,Follow._Identifier_in_sequenceRef2222); if (state.failed) return ;
    				Match(input,DOT,Follow._DOT_in_sequenceRef2224); if (state.failed) return ;
    				Match(input,NEXTVAL,Follow._NEXTVAL_in_sequenceRef2226); if (state.failed) return ;

    			}
    		    	break;
    		case 2 :
    			// nl3301/main/nl24/ddl/GenericSQL.g:99:9: Identifier '.' CURRVAL
    			{
    				Match(input,Identifier,Follow._Identifier_in_sequenceRef2232); if (state.failed) return ;
    				Match(input,DOT,Follow._DOT_in_sequenceRef2234); if (state.failed) return ;
    				Match(input,CURRVAL,Follow._CURRVAL_in_sequenceRef2236); if (state.failed) return ;

    			}
    		    	break;

    		}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            	TraceOut("sequenceRef", 12);
        		LeaveRule("sequenceRef", 12);
        		LeaveRule_sequenceRef();
        	}

        return ;
    }
    // $ANTLR end "sequenceRef"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_databaseName() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_databaseName() {}

    // $ANTLR start "databaseName"
    // nl3301/main/nl24/ddl/GenericSQL.g:115:1: databaseName : ( Identifier | QuotedIdentifier );
    [GrammarRule("databaseName")]
    private void databaseName()
    {
    	// A single-token set rule that consumes one Identifier or QuotedIdentifier. userName,
    	// tableName, columnName and procedureName below have the same body and differ only in the
    	// name and number passed to the trace calls.
    	EnterRule_databaseName();
    	EnterRule("databaseName", 13);
    	TraceIn("databaseName", 13);
    	try 
    	{
    	    		// nl3301/main/nl24/ddl/GenericSQL.g:116:5: ( Identifier | QuotedIdentifier )
    		// nl3301/main/nl24/ddl/GenericSQL.g:
    		{
    			if (input.LA(1)==Identifier || input.LA(1)==QuotedIdentifier) 
    			{
    				input.Consume();
    				state.errorRecovery = false;state.failed = false;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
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
            	TraceOut("databaseName", 13);
        		LeaveRule("databaseName", 13);
        		LeaveRule_databaseName();
        	}

        return ;
    }
    // $ANTLR end "databaseName"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_userName() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_userName() {}

    // $ANTLR start "userName"
    // nl3301/main/nl24/ddl/GenericSQL.g:124:1: userName : ( Identifier | QuotedIdentifier );
    [GrammarRule("userName")]
    private void userName()
    {
    	// Same set match as databaseName; this overlap is why tableRef needs predicates to tell
    	// database.table from user.table.
    	EnterRule_userName();
    	EnterRule("userName", 14);
    	TraceIn("userName", 14);
    	try 
    	{
    	    		// nl3301/main/nl24/ddl/GenericSQL.g:125:5: ( Identifier | QuotedIdentifier )
    		// nl3301/main/nl24/ddl/GenericSQL.g:
    		{
    			if (input.LA(1)==Identifier || input.LA(1)==QuotedIdentifier) 
    			{
    				input.Consume();
    				state.errorRecovery = false;state.failed = false;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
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
            	TraceOut("userName", 14);
        		LeaveRule("userName", 14);
        		LeaveRule_userName();
        	}

        return ;
    }
    // $ANTLR end "userName"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_tableName() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_tableName() {}

    // $ANTLR start "tableName"
    // nl3301/main/nl24/ddl/GenericSQL.g:133:1: tableName : ( Identifier | QuotedIdentifier );
    [GrammarRule("tableName")]
    private void tableName()
    {
    	// Same set match; every tableRef alternative ends with this rule.
    	EnterRule_tableName();
    	EnterRule("tableName", 15);
    	TraceIn("tableName", 15);
    	try 
    	{
    	    		// nl3301/main/nl24/ddl/GenericSQL.g:134:5: ( Identifier | QuotedIdentifier )
    		// nl3301/main/nl24/ddl/GenericSQL.g:
    		{
    			if (input.LA(1)==Identifier || input.LA(1)==QuotedIdentifier) 
    			{
    				input.Consume();
    				state.errorRecovery = false;state.failed = false;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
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
            	TraceOut("tableName", 15);
        		LeaveRule("tableName", 15);
        		LeaveRule_tableName();
        	}

        return ;
    }
    // $ANTLR end "tableName"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_tableAlias() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_tableAlias() {}

    // $ANTLR start "tableAlias"
    // nl3301/main/nl24/ddl/GenericSQL.g:144:1: tableAlias : Identifier ;
    [GrammarRule("tableAlias")]
    private void tableAlias()
    {
    	// Unlike the other name rules, this accepts only an unquoted Identifier, through Match
    	// rather than a set test, which is why columnRef's prediction treats a leading
    	// QuotedIdentifier as a bare column.
    	EnterRule_tableAlias();
    	EnterRule("tableAlias", 16);
    	TraceIn("tableAlias", 16);
    	try 
    	{
    	    		// nl3301/main/nl24/ddl/GenericSQL.g:145:5: ( Identifier )
    		// nl3301/main/nl24/ddl/GenericSQL.g:145:9: Identifier
    		{
    			Match(input,Identifier,Follow._Identifier_in_tableAlias2306); if (state.failed) return ;

    		}
        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            	TraceOut("tableAlias", 16);
        		LeaveRule("tableAlias", 16);
        		LeaveRule_tableAlias();
        	}

        return ;
    }
    // $ANTLR end "tableAlias"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_columnName() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_columnName() {}

    // $ANTLR start "columnName"
    // nl3301/main/nl24/ddl/GenericSQL.g:156:1: columnName : ( Identifier | QuotedIdentifier );
    [GrammarRule("columnName")]
    private void columnName()
    {
    	// Same one-token set match; both columnRef alternatives end with it.
    	EnterRule_columnName();
    	EnterRule("columnName", 17);
    	TraceIn("columnName", 17);
    	try 
    	{
    	    		// nl3301/main/nl24/ddl/GenericSQL.g:157:5: ( Identifier | QuotedIdentifier )
    		// nl3301/main/nl24/ddl/GenericSQL.g:
    		{
    			if (input.LA(1)==Identifier || input.LA(1)==QuotedIdentifier) 
    			{
    				input.Consume();
    				state.errorRecovery = false;state.failed = false;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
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
            	TraceOut("columnName", 17);
        		LeaveRule("columnName", 17);
        		LeaveRule_columnName();
        	}

        return ;
    }
    // $ANTLR end "columnName"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_procedureName() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_procedureName() {}

    // $ANTLR start "procedureName"
    // nl3301/main/nl24/ddl/GenericSQL.g:166:1: procedureName : ( Identifier | QuotedIdentifier );
    [GrammarRule("procedureName")]
    private void procedureName()
    {
    	// Same one-token set match as the other name rules.
    	EnterRule_procedureName();
    	EnterRule("procedureName", 18);
    	TraceIn("procedureName", 18);
    	try 
    	{
    	    		// nl3301/main/nl24/ddl/GenericSQL.g:167:5: ( Identifier | QuotedIdentifier )
    		// nl3301/main/nl24/ddl/GenericSQL.g:
    		{
    			if (input.LA(1)==Identifier || input.LA(1)==QuotedIdentifier) 
    			{
    				input.Consume();
    				state.errorRecovery = false;state.failed = false;
    			}
    			else 
    			{
    				if (state.backtracking > 0) {state.failed = true; return ;}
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
            	TraceOut("procedureName", 18);
        		LeaveRule("procedureName", 18);
        		LeaveRule_procedureName();
        	}

        return ;
    }
    // $ANTLR end "procedureName"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_synpred20_GenericSQL_fragment() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_synpred20_GenericSQL_fragment() {}

    // $ANTLR start "synpred20_GenericSQL"
    private void synpred20_GenericSQL_fragment()
    {
    	// Body of a syntactic predicate that runs joinList speculatively. There is no catch block,
    	// so it neither reports nor recovers; with backtracking active a mismatch sets
    	// state.failed instead of throwing, and the early return keeps that flag for the
    	// predicate's evaluator.
    	EnterRule_synpred20_GenericSQL_fragment();
    	EnterRule("synpred20_GenericSQL_fragment", 20);
    	TraceIn("synpred20_GenericSQL_fragment", 20);
    	try 
    	{
    	    	// nl3301/main/nl24/ddl/GenericSQL.g:181:7: ( joinList )
    	// nl3301/main/nl24/ddl/GenericSQL.g:181:7: joinList
    	{
    		// PushFollow and PopFollow keep the follow stack balanced around the speculative call,
    		// just as in the ordinary rules.
    		PushFollow(Follow._joinList_in_synpred20_GenericSQL337);
    		joinList();
    		PopFollow();
    		if (state.failed) return ;

    	}
    	}
    	finally 
    	{
    		TraceOut("synpred20_GenericSQL_fragment", 20);
    		LeaveRule("synpred20_GenericSQL_fragment", 20);
    		LeaveRule_synpred20_GenericSQL_fragment();
    	}
    }
    // $ANTLR end "synpred20_GenericSQL"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_synpred39_GenericSQL_fragment() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_synpred39_GenericSQL_fragment() {}

    // $ANTLR start "synpred39_GenericSQL"
    private void synpred39_GenericSQL_fragment()
    {
    	// Speculatively matches an expression optionally followed by an alias, with or without AS,
    	// for example a + b AS total or a + b total; like the other fragment, it has no catch and
    	// signals failure through state.failed.
    	EnterRule_synpred39_GenericSQL_fragment();
    	EnterRule("synpred39_GenericSQL_fragment", 39);
    	TraceIn("synpred39_GenericSQL_fragment", 39);
    	try 
    	{
    	    	// nl3301/main/nl24/ddl/GenericSQL.g:320:5: ( expression ( ( AS )? alias )? )
    	// nl3301/main/nl24/ddl/GenericSQL.g:320:5: expression ( ( AS )? alias )?
    	{
    		// The expression must succeed before the optional alias part is considered; a failure
    		// here ends the fragment immediately.
    		PushFollow(Follow._expression_in_synpred39_GenericSQL647);
    		expression();
    		PopFollow();
    		if (state.failed) return ;
    		// ( ( AS )? alias )?
    		int alt16 = 2;
    		try 
    		{
    			int LA16_1 = input.LA(1);

    			// The alias part is entered only when the next token is AS or an Identifier; any
    			// other token leaves alt16 at 2, and the fragment ends after the expression.
    			if ((LA16_1 == AS || LA16_1 == Identifier))
    			{
    				alt16 = 1;
    			}
    		}
    		finally 
    		{
    		}

    		switch (alt16) 
    		{
    		    case 1 :
    		        {
    		        	// nl3301/main/nl24/ddl/GenericSQL.g:320:16: ( AS )?
    		        	int alt15 = 2;
    		        	// Within the alias part AS is itself optional and is matched only if
    		        	// present, but alias() must always follow, so an AS without an alias makes
    		        	// the fragment fail.
    		        	try { DebugEnterSubRule(15);
    		        	int LA15_1 = input.LA(1);

    		        	if ((LA15_1 == AS))
    		        	{
    		        		alt15 = 1;
    		        	}
    		        	} finally { DebugExitSubRule(15); }

    		        	switch (alt15) 
    		        	{
    		        	    case 1 :
    		        	        // nl3301/main/nl24/ddl/GenericSQL.g:320:17: AS
    		        	        {
    		        	        	Match(input,AS,Follow._AS_in_synpred39_GenericSQL653); if (state.failed) return ;

    		        	        }
    		        	        break;

    		        	}

    		        	PushFollow(Follow._alias_in_synpred39_GenericSQL658);
    		        	alias();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        }
    		        break;

    		}

    	}
    	}
    	finally 
    	{
    		TraceOut("synpred39_GenericSQL_fragment", 39);
    		LeaveRule("synpred39_GenericSQL_fragment", 39);
    		LeaveRule_synpred39_GenericSQL_fragment();
    	}
    }
    // $ANTLR end "synpred39_GenericSQL"

    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_synpred40_GenericSQL_fragment() {}
    /// <summary>
    /// Exit hook for the synpred40 fragment; calls to it are removed unless ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_synpred40_GenericSQL_fragment() {}

}
