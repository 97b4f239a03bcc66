/*
 * Recognizes the expression part of a SQL statement by recursive descent over a token stream; the
 * rule methods shown return nothing and build nothing, they only consume tokens or report errors.
 * Arithmetic is layered so that expression handles plus and minus over multiply, which handles
 * divide and star over value, giving multiplication higher precedence and left-to-right grouping.
 * like, comparison and quantifier each start with an expression, and value picks a literal, a
 * parameter or one of several operand forms by peeking one to three tokens ahead. The methods
 * share the parser's input stream, its follow-set stack and its state flags. While backtracking, a
 * mismatch sets state.failed and each caller returns at once; otherwise an exception is reported
 * and recovered inside the rule that catches it.
 */
using System.Diagnostics;
using Antlr.Runtime;

// The GenericSQLParser handles parsing the textual components of a SQL statement.
public partial class GenericSQLParser : Parser
{
	// $ANTLR start "like"
	// like : expression ( NOT )? LIKE expression ;
	[GrammarRule("like")]
	private void like()
	{
		// A RecognitionException raised while matching lands in the catch below, which reports it
		// and resynchronizes the stream, so this method returns normally and its caller keeps
		// parsing.
		try 
		{
			{
				// The follow set pushed before each sub-rule call tells error recovery which
				// tokens may come next in this context; the pop afterwards must pair with it so
				// the stack stays balanced.
				PushFollow(Follow._expression_in_like1601);
				expression();
				PopFollow();
				// During backtracking a failed sub-rule sets state.failed instead of throwing, so
				// each call is followed by this check to unwind without consuming more tokens.
				if (state.failed) return ;
				// ( NOT )?
				int alt1 = 2;
				// One token of lookahead decides whether the optional NOT is present: for 'name
				// NOT LIKE ?' it sees NOT and takes alternative 1, while for 'name LIKE ?' it
				// stays at 2 and goes straight to LIKE.
				int LA1_0 = input.LA(1);
				
				if ((LA1_0 == NOT))
				{
					alt1 = 1;
				}
				switch (alt1) 
				{
				    case 1 :
				        {
				        	Match(input,NOT,Follow._NOT_in_like1605); if (state.failed) return ;
				        
				        }
				        break;
				
				}

				// LIKE is required; if it is missing, Match either flags failure while
				// backtracking or raises a mismatch that the catch handles.
				Match(input,LIKE,Follow._LIKE_in_like1610); if (state.failed) return ;

				PushFollow(Follow._expression_in_like1612);
				expression();
				PopFollow();
				if (state.failed) return ;

			}

		}
		catch (RecognitionException re) 
		{
			// ReportError records the problem and Recover skips tokens until one in the current
			// follow sets, so a single bad token does not abort the whole statement.
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "like"


	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_comparison() {}
	/// <summary>
	/// These empty hooks are marked Conditional, so any call to them is compiled only when the
	/// ANTLR_TRACE symbol is defined; the same pair pattern repeats for each rule below.
	/// </summary>
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_comparison() {}
	
	// $ANTLR start "comparison"
	// comparison : expression comparator expression ;
	[GrammarRule("comparison")]
	private void comparison()
	{
		try 
		{
			{
				// Left operand, operator and right operand are parsed in strict order; for 'a >=
				// 10' this yields expression a, comparator, then expression 10. Nothing here
				// checks that the two sides have compatible types.
				PushFollow(Follow._expression_in_comparison1626);
				expression();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._comparator_in_comparison1628);
				comparator();
				PopFollow();
				if (state.failed) return ;

				PushFollow(Follow._expression_in_comparison1630);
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
		return ;
	}
	// $ANTLR end "comparison"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_comparator() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_comparator() {}
	
	// $ANTLR start "comparator"
	// comparator : ( EQ | GT | GTE | LT | LTE | NEQ1 | NEQ2 );
	[GrammarRule("comparator")]
	private void comparator()
	{
		try 
		{
			{
				// Matches any one comparison token. The range tests accept every token type from
				// GT to GTE, LT to LTE and NEQ1 to NEQ2 inclusive, so they depend on each pair's
				// constants being adjacent in the token numbering.
				if ( input.LA(1) == EQ||(input.LA(1) >= GT && input.LA(1) <= GTE)||(input.LA(1) >= LT && input.LA(1) <= LTE)||(input.LA(1) >= NEQ1 && input.LA(1) <= NEQ2) ) 
				{
				    input.Consume();
				    // A successful consume clears errorRecovery, which lets the next error be
				    // reported again, and clears failed.
				    state.errorRecovery = false;state.failed = false;
				}
				else 
				{
				    // While backtracking, a mismatch is signalled through state.failed and an
				    // early return rather than an exception, so nothing is reported during a
				    // speculative attempt.
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    // Outside backtracking the mismatch becomes a MismatchedSetException, caught
				    // in this same method and handed to ReportError and Recover.
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}
			
			
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "comparator"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_quantifier() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_quantifier() {}
	
	// $ANTLR start "quantifier"
	// quantifier : expression ( ALL | Or | SOME ) LPAREN subSelect RPAREN ;
	[GrammarRule("quantifier")]
	private void quantifier()
	{
		try 
		{
			{
				PushFollow(Follow._expression_in_quantifier1692);
				expression();
				PopFollow();
				if (state.failed) return ;
				// After the left expression, exactly one of three token types is consumed before
				// the parenthesized sub-select; two of them are tested by numeric type value and
				// one by the SOME constant.
				if ( input.LA(1) == 5||input.LA(1) == 7||input.LA(1) == SOME ) 
				{
				    input.Consume();
				    state.errorRecovery = false;state.failed = false;
				}
				else 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}

				// The sub-select must be wrapped in parentheses; LPAREN, subSelect and RPAREN are
				// matched in that order, each followed by a failure check.
				Match(input,LPAREN,Follow._LPAREN_in_quantifier1708); if (state.failed) return ;
				PushFollow(Follow._subSelect_in_quantifier1710);
				subSelect();
				PopFollow();
				if (state.failed) return ;
				Match(input,RPAREN,Follow._RPAREN_in_quantifier1712); if (state.failed) return ;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "quantifier"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_expressionList() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_expressionList() {}
	
	// $ANTLR start "expressionList"
	// expressionList : expression ( COMMA expression )* ;
	[GrammarRule("expressionList")]
	private void expressionList()
	{
		try 
		{
			{
				// At least one expression is required, so an empty list is rejected; 'a, b, c'
				// parses a, then loops twice on COMMA plus expression and stops at the first token
				// that is not a comma.
				PushFollow(Follow._expression_in_expressionList1725);
				expression();
				PopFollow();
				if (state.failed) return ;
				// ( COMMA expression )*
				for (;;)
				{
					int alt2 = 2;
					int LA2_0 = input.LA(1);
					
					if ((LA2_0 == COMMA))
					{
						alt2 = 1;
					}
					
					// The loop exits as soon as the lookahead is not a comma, but once a comma is
					// seen an expression must follow, so a trailing comma leads to an expression
					// call on whatever token comes next.
					if (alt2 != 1)
					{
						break;
					}
					
					Match(input,COMMA,Follow._COMMA_in_expressionList1729); if (state.failed) return ;
					PushFollow(Follow._expression_in_expressionList1731);
					expression();
					PopFollow();
					if (state.failed) return ;
				}
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "expressionList"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_nestedExpression() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_nestedExpression() {}
	
	// $ANTLR start "nestedExpression"
	// nestedExpression : LPAREN expression RPAREN ;
	[GrammarRule("nestedExpression")]
	private void nestedExpression()
	{
		try 
		{
			{
				// The parentheses must balance around a single expression; the RPAREN match after
				// the inner expression is what enforces the closing bracket.
				Match(input,LPAREN,Follow._LPAREN_in_nestedExpression1747); if (state.failed) return ;
				PushFollow(Follow._expression_in_nestedExpression1749);
				expression();
				PopFollow();
				if (state.failed) return ;
				Match(input,RPAREN,Follow._RPAREN_in_nestedExpression1751); if (state.failed) return ;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "nestedExpression"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_expression() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_expression() {}
	
	// $ANTLR start "expression"
	// expression : multiply ( ( MINUS | PLUS ) multiply )* ;
	[GrammarRule("expression")]
	private void expression()
	{
		try 
		{
			{
				// Splitting plus and minus here from divide and star in multiply gives the latter
				// higher precedence: 'a - b * c' parses multiply(a), then MINUS, then multiply(b *
				// c).
				PushFollow(Follow._multiply_in_expression1764);
				multiply();
				PopFollow();
				if (state.failed) return ;
				// ( ( MINUS | PLUS ) multiply )*
				for (;;)
				{
					// Each pass looks at one token and the loop repeats while it is MINUS or PLUS,
					// so 'a - b + c' is read left to right in two iterations.
					int alt3 = 2;
					int LA3_0 = input.LA(1);
					
					if ((LA3_0 == MINUS || LA3_0 == PLUS))
					{
						alt3 = 1;
					}
					
					if (alt3 != 1)
					{
						break;
					}
					
					if ( input.LA(1) == MINUS || input.LA(1) == PLUS ) 
					{
					    input.Consume();
					    state.errorRecovery = false;state.failed = false;
					}
					else 
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}
					
					// The right operand is a full multiply, so any chain of divide or star after
					// the operator is consumed before the next plus or minus is examined.
					PushFollow(Follow._multiply_in_expression1778);
					multiply();
					PopFollow();
					if (state.failed) return ;
				}
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "expression"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_multiply() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_multiply() {}
	
	// $ANTLR start "multiply"
	// multiply : value ( ( DIVIDE | STAR ) value )* ;
	[GrammarRule("multiply")]
	private void multiply()
	{
		try 
		{
			{
				// value is the operand at the deepest arithmetic level; '4 / 2 * 3' parses value
				// 4, then two loop passes for DIVIDE 2 and STAR 3, grouping left to right.
				PushFollow(Follow._value_in_multiply1794);
				value();
				PopFollow();
				if (state.failed) return ;
				// ( ( DIVIDE | STAR ) value )*
				for (;;)
				{
					int alt4 = 2;
					int LA4_0 = input.LA(1);
					
					if ((LA4_0 == DIVIDE || LA4_0 == STAR))
					{
						alt4 = 1;
					}
					
					if (alt4 != 1)
					{
						break;
					}
					
					if ( input.LA(1) == DIVIDE || input.LA(1) == STAR ) 
					{
					    input.Consume();
					    state.errorRecovery = false;state.failed = false;
					}
					else 
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    MismatchedSetException mse = new MismatchedSetException(null,input);
					    throw mse;
					}
					
					PushFollow(Follow._value_in_multiply1808);
					value();
					PopFollow();
					if (state.failed) return ;
				}
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "multiply"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_cast() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_cast() {}
	
	// $ANTLR start "cast"
	// cast : CAST LPAREN expression AS dataType RPAREN ;
	[GrammarRule("cast")]
	private void cast()
	{
		try 
		{
			{
				// The tokens must appear in the exact order CAST, LPAREN, expression, the token of
				// type 8, dataType and RPAREN; a missing or extra token stops the rule.
				Match(input,CAST,Follow._CAST_in_cast1824); if (state.failed) return ;
				Match(input,LPAREN,Follow._LPAREN_in_cast1826); if (state.failed) return ;
				PushFollow(Follow._expression_in_cast1828);
				expression();
				PopFollow();
				if (state.failed) return ;
				// AS
				Match(input,8,Follow._AS_in_cast1830); if (state.failed) return ;
				// Only the single type token accepted by dataType may follow, and RPAREN is
				// expected right after it, so a length such as VARCHAR(10) fails at the RPAREN
				// match.
				PushFollow(Follow._dataType_in_cast1832);
				dataType();
				PopFollow();
				if (state.failed) return ;
				Match(input,RPAREN,Follow._RPAREN_in_cast1834); if (state.failed) return ;

			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "cast"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_dataType() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_dataType() {}
	
	// $ANTLR start "dataType"
	// dataType : ( NVARCHAR | INT | BIGINT | VARCHAR | DOUBLE );
	[GrammarRule("dataType")]
	private void dataType()
	{
		try 
		{
			{
				// Exactly one type keyword is consumed; no size or precision tokens are read here.
				if ( input.LA(1) == BIGINT || input.LA(1) == DOUBLE || input.LA(1) == INT || input.LA(1) == NVARCHAR || input.LA(1) == VARCHAR ) 
				{
				    input.Consume();
				    state.errorRecovery = false;state.failed = false;
				}
				else 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}
			
			
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "dataType"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_value() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_value() {}
	
	// $ANTLR start "value"
	// value : ( literal | ( unary ) ? ( columnValueRef | nestedExpression | function | cast | sequenceRef ) | parameter );
	[GrammarRule("value")]
	private void value()
	{
		try 
		{
			// alt9 selects literal (1), operand with optional sign (2) or parameter (3); it starts
			// at 3 but every path below either assigns it or fails.
			int alt9 = 3;
			// The first token decides most cases: literal tokens go to 1, tokens that start a
			// column reference, function, cast or bracketed expression go to 2, and PlaceHolder or
			// QUESTION go to 3.
			switch ( input.LA(1) ) 
			{
				case FALSE:
				case Float:
				case Integer:
				case 137:
				case 145:
				case 169:
				case 170:
				case 171:
				{
					alt9 = 1;
				}
				break;
				case ASCII:
				case AVG:
				case CAST:
				case CHAR:
				case 24:
				case 26:
				case ISNULL:
				case Identifier:
				case LCASE:
				case LEFT:
				case 74:
				case LENGTH:
				case LOCATE:
				case 79:
				case 80:
				case LPAREN:
				case LREF:
				case LTRIM:
				case MAX:
				case MIN:
				case OVER:
				case QuotedIdentifier:
				case REPLACE:
				case RIGHT:
				case ROW_NUMBER:
				case RPAD:
				case RTRIM:
				case SUBSTRING:
				case SUM:
				case 144:
				case UCASE:
				case 153:
				case YEAR:
				{
					alt9 = 2;
				}
				break;
				// A leading sign is ambiguous, so the second token is examined: '-5' or '+1.5' is
				// a signed literal, while '-x' or '-(a)' goes to alternative 2, where unary
				// consumes the sign first.
				case MINUS:
				case PLUS:
				{
					switch ( input.LA(2) ) 
					{
						case Float:
						case Integer:
						{
							alt9 = 1;
						}
						break;
						case ASCII:
						case AVG:
						case CAST:
						case CHAR:
						case 24:
						case 26:
						case ISNULL:
						case Identifier:
						case LCASE:
						case LEFT:
						case 74:
						case LENGTH:
						case LOCATE:
						case 79:
						case 80:
						case LPAREN:
						case LREF:
						case LTRIM:
						case MAX:
						case MIN:
						case OVER:
						case QuotedIdentifier:
						case REPLACE:
						case RIGHT:
						case ROW_NUMBER:
						case RPAD:
						case RTRIM:
						case SUBSTRING:
						case SUM:
						case 144:
						case UCASE:
						case 153:
						case YEAR:
						{
							alt9 = 2;
						}
						break;
						default:
						{
							// A sign followed by anything else, such as another sign, has no
							// viable alternative; while backtracking it fails quietly, otherwise
							// it throws.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 59, 1, input, 2);
							
							throw nvae;
						}
					}
				}
				break;
				case PlaceHolder:
				case QUESTION:
				{
					alt9 = 3;
				}
				break;
				default:
				{
					// Any other first token cannot start a value, for example a keyword such as
					// FROM where an operand was expected.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 59, 0, input, 1);
					
					throw nvae;
				}
			}
			switch (alt9) 
			{
			
			    case 1 : 
			        // literal
			        {
			        	PushFollow(Follow._literal_in_value1899);
			        	literal();
			        	PopFollow();
			        	if (state.failed) return ;
			        
			        }
			        break;
			    case 2 : 
			        // ( unary ) ? ( columnValueRef | nestedExpression | function | cast | sequenceRef )
			        {
			        	// ( unary ) ?
			        	int alt5 = 2;
			        	// The sign is optional for alternative 2; when the first token was not a
			        	// sign, unary is skipped and the operand decision below sees the original
			        	// first token.
			        	int LA5_0 = input.LA(1);
			        	
			        	if ((LA5_0 == MINUS || LA5_0 == PLUS))
			        	{
			        		alt5 = 1;
			        	}
			        	switch (alt5) 
			        	{
			        	    case 1 : 
			        	        {
			        	        	PushFollow(Follow._unary_in_value1907);
			        	        	unary();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        
			        	        }
			        	        break;
			        	
			        	}
			        	
			        	// ( columnValueRef | nestedExpression | function | cast | sequenceRef )
			        	int alt6 = 5;
			        	// After any sign is consumed, LA(1) is the operand's first token, and this
			        	// second decision picks among the five operand forms.
			        	switch ( input.LA(1) ) 
			        	{
			        		// LREF and QuotedIdentifier always begin a column reference, LPAREN a
			        		// nested expression and CAST a cast, while a bare Identifier needs
			        		// more lookahead because it can start either a column or a sequence
			        		// reference.
			        		case LREF:
			        		case QuotedIdentifier:
			        		{
			        			alt6 = 1;
			        		}
			        		break;
			        		case LPAREN:
			        		{
			        			alt6 = 2;
			        		}
			        		break;
			        		case ASCII:
			        		case AVG:
			        		case CHAR:
			        		case 24:
			        		case 26:
			        		case ISNULL:
			        		case LCASE:
			        		case LEFT:
			        		case 74:
			        		case LENGTH:
			        		case LOCATE:
			        		case 79:
			        		case 80:
			        		case LTRIM:
			        		case MAX:
			        		case MIN:
			        		case OVER:
			        		case REPLACE:
			        		case RIGHT:
			        		case ROW_NUMBER:
			        		case RPAD:
			        		case RTRIM:
			        		case SUBSTRING:
			        		case SUM:
			        		case 144:
			        		case UCASE:
			        		case 153:
			        		case YEAR:
			        		{
			        			alt6 = 3;
			        		}
			        		break;
			        		case CAST:
			        		{
			        			alt6 = 4;
			        		}
			        		break;
			        		// For an Identifier the next token matters: a DOT needs a third token
			        		// to tell 'seq.NEXTVAL' or 'seq.CURRVAL' (sequenceRef) from 'tbl.col'
			        		// (columnValueRef), and anything else after the dot is rejected.
			        		case Identifier:
			        		{
			        			int LA6_6 = input.LA(2);
			        			
			        			switch (LA6_6)
			        			{
			        				case DOT:
			        				{
			        					int LA6_8 = input.LA(3);
			        					
			        					if ((LA6_8 == CURRVAL || LA6_8 == NEXTVAL))
			        					{
			        						alt6 = 5;
			        					}
			        					else if ((LA6_8 == Identifier || LA6_8 == QuotedIdentifier))
			        					{
			        						alt6 = 1;
			        					}
			        					else 
			        					{
			        						if (state.backtracking > 0) {state.failed = true; return ;}
			        						NoViableAltException nvae = new NoViableAltException("", 58, 6, input, 3);
			        						
			        						throw nvae;
			        					}
			        				}
			        				break;
			        				// Without a dot, the identifier counts as a column only when
			        				// followed by one of these tokens, including -1 for end of
			        				// input, operators, comparators, clause keywords and RPAREN;
			        				// for 'price * 2', STAR selects columnValueRef.
			        				case -1:
			        				case 5:
			        				case 6:
			        				case 7:
			        				case 8:
			        				case 13:
			        				case COMMA:
			        				case DIVIDE:
			        				case EQ:
			        				case FOR:
			        				case FROM:
			        				case GROUP:
			        				case GT:
			        				case GTE:
			        				case HAVING:
			        				case IN:
			        				case INNER:
			        				case INTO:
			        				case IS:
			        				case Identifier:
			        				case 68:
			        				case LEFT:
			        				case LIKE:
			        				case LIMIT:
			        				case LT:
			        				case LTE:
			        				case MINUS:
			        				case NATURAL:
			        				case NEQ1:
			        				case NEQ2:
			        				case NOT:
			        				case 101:
			        				case OR:
			        				case 105:
			        				case OUTER:
			        				case PLUS:
			        				case RIGHT:
			        				case RPAREN:
			        				case 130:
			        				case SOME:
			        				case STAR:
			        				case WHERE:
			        				{
			        					alt6 = 1;
			        				}
			        				break;
			        				// An identifier followed by any token outside that list
			        				// matches no operand form and is rejected here.
			        				default:
			        				{
			        					if (state.backtracking > 0) {state.failed = true; return ;}
			        					NoViableAltException nvae = new NoViableAltException("", 58, 1, input, 2);
			        					
			        					throw nvae;
			        				}
			        			}
			        		}
			        		break;
			        		default:
			        		{
			        			if (state.backtracking > 0) {state.failed = true; return ;}
			        			NoViableAltException nvae = new NoViableAltException("", 58, 0, input, 1);
			        			
			        			throw nvae;
			        		}
			        	}
			        	// Dispatch to the chosen operand rule; each call is wrapped in the same
			        	// follow-set push and pop and failure check as elsewhere.
			        	switch (alt6) 
			        	{
			        	    case 1 : 
			        	        // columnValueRef
			        	        {
			        	        	PushFollow(Follow._columnValueRef_in_value1918);
			        	        	columnValueRef();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        
			        	        }
			        	        break;
			        	    case 2 : 
			        	        // nestedExpression
			        	        {
			        	        	PushFollow(Follow._nestedExpression_in_value1926);
			        	        	nestedExpression();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        
			        	        }
			        	        break;
			        	    case 3 : 
			        	        // function
			        	        {
			        	        	PushFollow(Follow._function_in_value1934);
			        	        	function();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        
			        	        }
			        	        break;
			        	    case 4 : 
			        	        // cast
			        	        {
			        	        	PushFollow(Follow._cast_in_value1942);
			        	        	cast();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        
			        	        }
			        	        break;
			        	    case 5 : 
			        	        // sequenceRef
			        	        {
			        	        	PushFollow(Follow._sequenceRef_in_value1950);
			        	        	sequenceRef();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        
			        	        }
			        	        break;
			        	
			        	}
			        	
			        
			        }
			        break;
			    case 3 : 
			        // parameter
			        {
			        	PushFollow(Follow._parameter_in_value1962);
			        	parameter();
			        	PopFollow();
			        	if (state.failed) return ;
			        
			        }
			        break;
			
			}
		}
		catch (RecognitionException re) 
		{
			// Mismatches raised directly by either decision level in value are reported and
			// recovered in this one handler.
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "value"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_parameter() {}
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_parameter() {}
	
	// $ANTLR start "parameter"
	// parameter : ( PlaceHolder | QUESTION ) ;
	[GrammarRule("parameter")]
	private void parameter()
	{
		try 
		{
			{
				// A parameter is exactly one PlaceHolder or QUESTION token, consumed without
				// inspecting its text.
				if ( input.LA(1) == PlaceHolder || input.LA(1) == QUESTION ) 
				{
				    input.Consume();
				    state.errorRecovery = false;state.failed = false;
				}
				else 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    MismatchedSetException mse = new MismatchedSetException(null,input);
				    throw mse;
				}
			
			
			}

		}
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return ;
	}
	// $ANTLR end "parameter"
	
	
	[Conditional("ANTLR_TRACE")]
	protected virtual void EnterRule_literal() {}
	/// <summary>
	/// Trace hooks for the literal rule, which value calls for its first alternative, including
	/// signed numbers.
	/// </summary>
	[Conditional("ANTLR_TRACE")]
	protected virtual void LeaveRule_literal() {}
}
