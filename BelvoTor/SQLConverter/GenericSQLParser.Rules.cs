using System.Diagnostics;
using Antlr.Runtime;

// The rules of GenericSQLParser that its other pieces call and no piece holds: insert, update,
// delete and their parts, the select item list, into, allColumns, alias and function. Each is
// written from the follow sets of GenericSQLParser.Follow.cs, which name every element of these rules
// in order, and in the form of the generated rules beside it.
public partial class GenericSQLParser : Parser
{
    /// <summary>
    /// Trace hooks for functionName; calls to them are compiled out unless ANTLR_TRACE is defined.
    /// </summary>
    [Conditional("ANTLR_TRACE")]
    protected virtual void EnterRule_functionName() {}
    [Conditional("ANTLR_TRACE")]
    protected virtual void LeaveRule_functionName() {}

    // insert : INSERT into ( columnList )? values ;
    [GrammarRule("insert")]
    private void insert()
    {
        try
        {
            // Every step checks state.failed at once, because during a trial a mismatch sets the
            // flag instead of throwing, and going on would consume tokens past the failure.
            Match(input, INSERT, Follow._INSERT_in_insert421); if (state.failed) return;
            PushFollow(Follow._into_in_insert423);
            into();
            PopFollow();
            if (state.failed) return;
            // The column list is taken only when LPAREN follows the target, so INSERT INTO t
            // VALUES (1) skips it and goes straight to values.
            if (input.LA(1) == LPAREN)
            {
                PushFollow(Follow._columnList_in_insert427);
                columnList();
                PopFollow();
                if (state.failed) return;
            }
            PushFollow(Follow._values_in_insert436);
            values();
            PopFollow();
            if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            // The error is reported and the input resynchronised, then the rule returns normally,
            // so the caller carries on from the recovered position instead of seeing the
            // exception.
            ReportError(re);
            Recover(input, re);
        }
    }

    // update : UPDATE tableRef ( lock )? SET setter ( COMMA setter )* ( where )? ;
    [GrammarRule("update")]
    private void update()
    {
        try
        {
            Match(input, UPDATE, Follow._UPDATE_in_update454); if (state.failed) return;
            PushFollow(Follow._tableRef_in_update456);
            tableRef();
            PopFollow();
            if (state.failed) return;
            // The lock clause is optional and chosen only by a leading WITH; any other token after
            // the table must be SET.
            if (input.LA(1) == WITH)
            {
                PushFollow(Follow._lock_in_update460);
                @lock();
                PopFollow();
                if (state.failed) return;
            }
            Match(input, SET, Follow._SET_in_update465); if (state.failed) return;
            PushFollow(Follow._setter_in_update467);
            setter();
            PopFollow();
            if (state.failed) return;
            // At least one setter is required and each further one needs a leading comma, so SET a
            // = 1, b = 2 makes two setter calls.
            while (input.LA(1) == COMMA)
            {
                Match(input, COMMA, Follow._COMMA_in_update471); if (state.failed) return;
                PushFollow(Follow._setter_in_update473);
                setter();
                PopFollow();
                if (state.failed) return;
            }
            if (input.LA(1) == WHERE)
            {
                PushFollow(Follow._where_in_update484);
                @where();
                PopFollow();
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // delete : DELETE FROM tableRef ( where )? ;
    [GrammarRule("delete")]
    private void delete()
    {
        try
        {
            Match(input, DELETE, Follow._DELETE_in_delete500); if (state.failed) return;
            // FROM is required right after DELETE, so DELETE t fails here.
            Match(input, FROM, Follow._FROM_in_delete502); if (state.failed) return;
            PushFollow(Follow._tableRef_in_delete504);
            tableRef();
            PopFollow();
            if (state.failed) return;
            if (input.LA(1) == WHERE)
            {
                PushFollow(Follow._where_in_delete508);
                @where();
                PopFollow();
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // setter : columnName EQ expression ;
    [GrammarRule("setter")]
    private void setter()
    {
        try
        {
            PushFollow(Follow._columnName_in_setter524);
            columnName();
            PopFollow();
            if (state.failed) return;
            // Only EQ joins the column and its value; a setter with any other operator fails.
            Match(input, EQ, Follow._EQ_in_setter526); if (state.failed) return;
            PushFollow(Follow._expression_in_setter528);
            expression();
            PopFollow();
            if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // into : INTO tableRef ( COMMA tableRef )* ;
    [GrammarRule("into")]
    private void into()
    {
        try
        {
            Match(input, INTO, Follow._INTO_in_into541); if (state.failed) return;
            PushFollow(Follow._tableRef_in_into543);
            tableRef();
            PopFollow();
            if (state.failed) return;
            // INTO takes a comma-separated list of one or more table references.
            while (input.LA(1) == COMMA)
            {
                Match(input, COMMA, Follow._COMMA_in_into547); if (state.failed) return;
                PushFollow(Follow._tableRef_in_into549);
                tableRef();
                PopFollow();
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // columnList : LPAREN columnName ( COMMA columnName )* RPAREN ;
    [GrammarRule("columnList")]
    private void columnList()
    {
        try
        {
            // An empty column list fails, because columnName is required before any comma and
            // meets RPAREN instead.
            Match(input, LPAREN, Follow._LPAREN_in_columnList565); if (state.failed) return;
            PushFollow(Follow._columnName_in_columnList567);
            columnName();
            PopFollow();
            if (state.failed) return;
            while (input.LA(1) == COMMA)
            {
                Match(input, COMMA, Follow._COMMA_in_columnList571); if (state.failed) return;
                PushFollow(Follow._columnName_in_columnList573);
                columnName();
                PopFollow();
                if (state.failed) return;
            }
            Match(input, RPAREN, Follow._RPAREN_in_columnList578); if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // values : VALUES LPAREN expression ( COMMA expression )* RPAREN ;
    [GrammarRule("values")]
    private void values()
    {
        try
        {
            // VALUES needs parentheses and at least one expression, so VALUES () fails.
            Match(input, VALUES, Follow._VALUES_in_values591); if (state.failed) return;
            Match(input, LPAREN, Follow._LPAREN_in_values593); if (state.failed) return;
            PushFollow(Follow._expression_in_values595);
            expression();
            PopFollow();
            if (state.failed) return;
            while (input.LA(1) == COMMA)
            {
                Match(input, COMMA, Follow._COMMA_in_values599); if (state.failed) return;
                PushFollow(Follow._expression_in_values601);
                expression();
                PopFollow();
                if (state.failed) return;
            }
            Match(input, RPAREN, Follow._RPAREN_in_values606); if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // itemList : ( STAR | item ( COMMA item )* ) ;
    [GrammarRule("itemList")]
    private void itemList()
    {
        try
        {
            // A lone STAR ends the list at once; a comma after it is not consumed here and is left
            // to the caller.
            if (input.LA(1) == STAR)
            {
                Match(input, STAR, Follow._STAR_in_itemList619); if (state.failed) return;
                return;
            }
            PushFollow(Follow._item_in_itemList625);
            item();
            PopFollow();
            if (state.failed) return;
            while (input.LA(1) == COMMA)
            {
                Match(input, COMMA, Follow._COMMA_in_itemList629); if (state.failed) return;
                PushFollow(Follow._item_in_itemList631);
                item();
                PopFollow();
                if (state.failed) return;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // item : ( expression ( ( AS )? alias )? )=> expression ( ( AS )? alias )?
    //      | ( allColumns )=> allColumns
    //      | function ( ( AS )? alias )? ;
    [GrammarRule("item")]
    private void item()
    {
        try
        {
            // The trials run in grammar order, so input that matches as an expression is never
            // tried as allColumns. Each trial rewinds, so the chosen branch parses from the same
            // token.
            if (EvaluatePredicate(synpred39_GenericSQL_fragment))
            {
                PushFollow(Follow._expression_in_item647);
                expression();
                PopFollow();
                if (state.failed) return;
                // An alias needs no AS: a bare Identifier after the item is taken as one, so
                // SELECT a b gives column a the alias b.
                if (input.LA(1) == AS || input.LA(1) == Identifier)
                {
                    if (input.LA(1) == AS)
                    {
                        Match(input, AS, Follow._AS_in_item653); if (state.failed) return;
                    }
                    PushFollow(Follow._alias_in_item658);
                    alias();
                    PopFollow();
                    if (state.failed) return;
                }
            }
            else if (EvaluatePredicate(synpred40_GenericSQL_fragment))
            {
                PushFollow(Follow._allColumns_in_item667);
                allColumns();
                PopFollow();
                if (state.failed) return;
            }
            else
            {
                // function is the fallback with no trial, so input that no trial accepted is
                // reported as an error from inside function.
                PushFollow(Follow._function_in_item673);
                function();
                PopFollow();
                if (state.failed) return;
                if (input.LA(1) == AS || input.LA(1) == Identifier)
                {
                    if (input.LA(1) == AS)
                    {
                        Match(input, AS, Follow._AS_in_item677); if (state.failed) return;
                    }
                    PushFollow(Follow._alias_in_item680);
                    alias();
                    PopFollow();
                    if (state.failed) return;
                }
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // allColumns : tableAlias DOT STAR ;
    [GrammarRule("allColumns")]
    private void allColumns()
    {
        try
        {
            PushFollow(Follow._tableAlias_in_allColumns696);
            tableAlias();
            PopFollow();
            if (state.failed) return;
            // Only the exact form tableAlias DOT STAR matches, as in t.*.
            Match(input, DOT, Follow._DOT_in_allColumns698); if (state.failed) return;
            Match(input, STAR, Follow._STAR_in_allColumns700); if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // alias : Identifier ;
    [GrammarRule("alias")]
    private void alias()
    {
        try
        {
            // Only Identifier is accepted here; a QuotedIdentifier is a mismatch.
            Match(input, Identifier, Follow._Identifier_in_alias713); if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }

    // function : functionName LPAREN ( expression ( COMMA expression )* )? RPAREN
    //          | functionNameParameterLess ;
    [GrammarRule("function")]
    private void function()
    {
        try
        {
            // CURRENT_SCHEMA is the only token routed to the parameterless form. Any other start
            // goes to functionName and then needs LPAREN.
            if (input.LA(1) == CURRENT_SCHEMA)
            {
                PushFollow(Follow._functionNameParameterLess_in_function752);
                functionNameParameterLess();
                PopFollow();
                if (state.failed) return;
                return;
            }
            PushFollow(Follow._functionName_in_function726);
            functionName();
            PopFollow();
            if (state.failed) return;
            Match(input, LPAREN, Follow._LPAREN_in_function728); if (state.failed) return;
            // An immediate RPAREN gives an empty argument list, so name() is accepted; otherwise
            // one or more comma-separated expressions must come first.
            if (input.LA(1) != RPAREN)
            {
                PushFollow(Follow._expression_in_function732);
                expression();
                PopFollow();
                if (state.failed) return;
                while (input.LA(1) == COMMA)
                {
                    Match(input, COMMA, Follow._COMMA_in_function736); if (state.failed) return;
                    PushFollow(Follow._expression_in_function738);
                    expression();
                    PopFollow();
                    if (state.failed) return;
                }
            }
            Match(input, RPAREN, Follow._RPAREN_in_function746); if (state.failed) return;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
    }
}
