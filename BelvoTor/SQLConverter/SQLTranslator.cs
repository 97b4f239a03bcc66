/*
 * Rewrites SQL Server style query text for the target database by lexing it with the ANTLR
 * GenericSQLLexer and emitting the tokens again, some replaced or removed. Translate trims the
 * text and passes it to ParseStatements, which walks the token list once and keeps flags that link
 * a token to those after it. Schema prefixes dbo and nordelio are dropped, the latter adding
 * BxPro_ to the table name, an IN_TBL call is unwrapped, and identifiers are double-quoted.
 * Unnamed parameters become positional ? markers whose order and original text come back in the
 * out array.
 */
using Antlr.Runtime;
using BelvoTor.SQLConverter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BelvoTor.SQLConverter
{
    public class SQLTranslator
    {
        /// <summary>
        /// With debug true, parameters comes back null and each parameter is rewritten to a
        /// readable form carrying its position instead of "?".
        /// </summary>
        public string Translate(String text, bool debug, out DataParameterMatrix[] parameters)
        {
            text = text.Trim();
            return ParseStatements(text, debug, out parameters);
        }
        
        //Vastaa varsinaisesta kyselyn parsinnasta
        private string ParseStatements(string text, bool debug, out DataParameterMatrix[] parameters)
        {
            // Grows by string concatenation, where null counts as empty, so the first token needs
            // no special case; input that lexes to nothing but the end-of-file token, such as an
            // empty string, returns null.
            String converted = null;
            parameters = null;

            List<DataParameterMatrix> parameterList = new List<DataParameterMatrix>();
            // Raised for every unnamed parameter before it is used, so the first parameter gets 1;
            // it counts in debug mode too.
            int parameter_level = 0;
            bool hasSelect = false;
            bool hasFromDual = false;
            // Set after a nordelio schema name; it blanks the following separator and makes the
            // next table name take the BxPro_ prefix, then that table name clears it.
            bool setBxProTbl = false;
            // True from an IN_TBL call's opening parenthesis until the first RPAREN after it;
            // while set, brackets, parentheses, commas and the IN, OVER and FULLRANKFUNC tokens
            // are blanked, but names and literals still pass through.
            bool customFunction = false;
            bool setDboTable = false;  //Remove references to "dbo" ownership posessiveness.  Becomes a temp table on SAP HANA
            // Never cleared once a WHERE token is seen, so every string literal after the first
            // WHERE is emitted unchanged.
            bool dontQuoteThis = false;

            // The text is encoded as UTF-16 and the input stream is told the same encoding, so the
            // lexer sees exactly the original characters.
            using (Stream mem = new MemoryStream(Encoding.Unicode.GetBytes(text)))
            {
                CommonTokenStream tokenStream = new CommonTokenStream(new GenericSQLLexer(new ANTLRInputStream(mem, Encoding.Unicode)));
                // Fill lexes the whole input up front, which lets the loop look ahead with
                // tokenList[i + 1] and tokenList[i + 2].
                tokenStream.Fill();

                List<IToken> tokenList = tokenStream.GetTokens();
                int n = tokenList.Count;

                for (int i = 0; i < n; i++)
                {
                    IToken token = tokenList[i];
                    // Tokens the switch does not touch, such as whitespace and operators, are
                    // appended with their text unchanged.
                    string convertedToken = token.Text;
                    int tokenType = token.Type;

                    #region Switch

                    switch (tokenType)
                    {
                        case GenericSQLLexer.SELECT:
                            hasSelect = true;
                            break;
                        case GenericSQLLexer.FROM:
                            hasFromDual = true;
                            break;
                        // The separator after a dropped schema name is blanked as well. For dbo
                        // the flag is cleared here, so the table name after it is quoted normally
                        // and dbo.Items becomes "Items"; for nordelio the flag stays set until the
                        // table name consumes it.
                        case GenericSQLLexer.COMMAAT:
                            if (setDboTable || setBxProTbl)
                            {
                                convertedToken = "";
                                if (setDboTable)                        //If .dbo was the temp table we remove the . after the temp table name.
                                {
                                    setDboTable = false;
                                }
                            }
                            break;
                        // These punctuation cases, and the COMMA group below, are blanked only
                        // inside an unwrapped IN_TBL call; elsewhere they pass through.
                        case GenericSQLLexer.LBRACKET:
                            if (customFunction)
                            {
                                convertedToken = "";
                            }
                            break;
                        case GenericSQLLexer.LPAREN:
                            if (customFunction)
                            {
                                convertedToken = "";
                            }
                            break;
                        case GenericSQLLexer.RPAREN:
                            if (customFunction)
                            {
                                convertedToken = "";
                                customFunction = false;
                            }
                            break;
                        case GenericSQLLexer.COMMA:
                        case GenericSQLLexer.IN:
                        case GenericSQLLexer.OVER:
                        case GenericSQLLexer.FULLRANKFUNC:
                            if (customFunction)
                            {
                                convertedToken = "";
                            }
                            break;
                        case GenericSQLLexer.WHERE:
                            dontQuoteThis = true;
                            break;
                        // Before any WHERE, the whole literal token is wrapped in double quotes,
                        // so in standard SQL it is read as a delimited identifier rather than a
                        // string.
                        case GenericSQLLexer.STRING_LITERAL:
                            if (!dontQuoteThis)
                            {
                                convertedToken = "\"" + convertedToken + "\"";
                            }
                            break;
                        case GenericSQLLexer.TEMP_TABLE_NAME:  //Either from MS SQL statement from BxExecuteQuery or from stored procedures and views.
                            if (setBxProTbl)
                            {
                                // Brackets become double quotes, then Substring(1) drops the
                                // opening quote so BxPro_ can go inside it: [Orders] becomes
                                // "Orders", then Orders", then "BxPro_Orders".
                                convertedToken = convertedToken.Replace('[', '"').Replace(']', '"');
                                convertedToken = "\"BxPro_" + convertedToken.Substring(1);
                                setBxProTbl = false;
                            }
                            else if (convertedToken.Equals("n", StringComparison.InvariantCultureIgnoreCase) && (i + 1 < n)
                                && (tokenList[i + 1].Type == GenericSQLLexer.UNICODE_STRING_LITERAL))
                            {
                                // An n or N directly before a Unicode string literal is removed,
                                // leaving just the literal token, which passes through unchanged.
                                convertedToken = "";
                            }
                            else
                            {
                                convertedToken = convertedToken.Replace('[', '"').Replace(']', '"');

                                //replace "SBO-COMMON" with "SBOCOMMON" so it doesn't mangle with the  delimiting hyphen by subtraction operation
                                if (convertedToken.Equals("\"SBO-COMMON\"", StringComparison.InvariantCultureIgnoreCase) && (i + 2 < n)
                                    && (tokenList[i + 1].Type == GenericSQLLexer.COMMAAT)
                                    && ((tokenList[i + 2].Type == GenericSQLLexer.TEMP_TABLE_NAME) || (tokenList[i + 2].Type == GenericSQLLexer.IDENTIFIER)))
                                {
                                    convertedToken = "\"SBOCOMMON\"";
                                    break;
                                }
                                else if (convertedToken.Equals("\"nordelio\"", StringComparison.InvariantCultureIgnoreCase) && (i + 2 < n)
                                    && (tokenList[i + 1].Type == GenericSQLLexer.COMMAAT)   // The . after the temp table name.
                                    && ((tokenList[i + 2].Type == GenericSQLLexer.TEMP_TABLE_NAME) || (tokenList[i + 2].Type == GenericSQLLexer.IDENTIFIER)))
                                {
                                    setBxProTbl = true;
                                    convertedToken = "";
                                    break;
                                }
                                else if (convertedToken.Equals("\"dbo\"", StringComparison.InvariantCultureIgnoreCase) && (i + 2 < n)
                                    && (tokenList[i + 1].Type == GenericSQLLexer.COMMAAT)   // The . after the temp table name.
                                    && ((tokenList[i + 2].Type == GenericSQLLexer.TEMP_TABLE_NAME) || (tokenList[i + 2].Type == GenericSQLLexer.IDENTIFIER)))
                                {
                                    // The dbo owner token disappears, and through setDboTable so
                                    // does the separator after it, leaving only the quoted table
                                    // name.
                                    setDboTable = true;
                                    convertedToken = "";
                                    break;
                                }
                            }
                            break;
                        case GenericSQLLexer.IDENTIFIER:
                            if (setBxProTbl)
                            {
                                // A plain identifier after a nordelio prefix is quoted with BxPro_
                                // in front, so nordelio.Orders becomes "BxPro_Orders".
                                convertedToken = "\"BxPro_" + convertedToken + "\"";
                                setBxProTbl = false;
                            }
                            else if (convertedToken.Equals("n", StringComparison.InvariantCultureIgnoreCase) && (i + 1 < n)
                                && (tokenList[i + 1].Type == GenericSQLLexer.UNICODE_STRING_LITERAL))
                            {
                                convertedToken = "";
                            }
                            else
                            {
                                //replace "SBO-COMMON" with "SBOCOMMON" so it doesn't mangle with the  delimiting hyphen by subtraction operation
                                if (convertedToken.Equals("SBO-COMMON", StringComparison.InvariantCultureIgnoreCase) && (i + 2 < n)
                                    && (tokenList[i + 1].Type == GenericSQLLexer.COMMAAT)
                                    && ((tokenList[i + 2].Type == GenericSQLLexer.TEMP_TABLE_NAME) || (tokenList[i + 2].Type == GenericSQLLexer.IDENTIFIER)))
                                {
                                    convertedToken = "SBOCOMMON";
                                    break;
                                }
                                else if (convertedToken.Equals("nordelio", StringComparison.InvariantCultureIgnoreCase) && (i + 2 < n)
                                    && (tokenList[i + 1].Type == GenericSQLLexer.COMMAAT)   // The . after the temp table name.
                                    && ((tokenList[i + 2].Type == GenericSQLLexer.TEMP_TABLE_NAME) || (tokenList[i + 2].Type == GenericSQLLexer.IDENTIFIER)))
                                {
                                    setBxProTbl = true;
                                    convertedToken = "";
                                    break;
                                }
                                else if (convertedToken.Equals("dbo", StringComparison.InvariantCultureIgnoreCase) && (i + 2 < n)
                                    && (tokenList[i + 1].Type == GenericSQLLexer.COMMAAT)   // The . after the temp table name.
                                    && ((tokenList[i + 2].Type == GenericSQLLexer.TEMP_TABLE_NAME) || (tokenList[i + 2].Type == GenericSQLLexer.IDENTIFIER)))
                                {
                                    setDboTable = true;
                                    convertedToken = "";
                                    break;
                                }

                                // Any other identifier that reaches this point is double-quoted,
                                // so Name becomes "Name"; only decimal, in any letter case, stays
                                // bare.
                                if (!string.Equals(convertedToken, "decimal", StringComparison.InvariantCultureIgnoreCase)) //decimal is left unquoted.
                                {
                                    convertedToken = "\"" + convertedToken + "\"";
                                }
                            }
                            break;
                        // Outside debug mode the parameter's original text is recorded with its
                        // position and replaced by ?; the third parameter in the text, for
                        // example, is recorded with position 3.
                        case GenericSQLLexer.UNNAMED_PARAM:
                            parameter_level = parameter_level + 1;
                            if (!debug)
                            {
                                DataParameterMatrix matrixItem = new DataParameterMatrix();
                                matrixItem.position = parameter_level;
                                matrixItem.name = convertedToken;
                                parameterList.Add(matrixItem);
                                convertedToken = "?";
                            }
                            else
                            {
                                // The debug form is @, the counter text from
                                // BxCoreUtility.IntToString, an underscore and the parameter text
                                // without its first character; nothing is recorded.
                                convertedToken = "@" + BxCoreUtility.IntToString(parameter_level) + "_" + convertedToken.Substring(1);
                            }
                            break;
                        // These keywords may be function calls or plain names; the look-ahead
                        // below decides by whether the next non-whitespace token is an opening
                        // parenthesis.
                        case GenericSQLLexer.ABS:
                        case GenericSQLLexer.CASE:
                        case GenericSQLLexer.CONVERT:
                        case GenericSQLLexer.DIFFERENCE:
                        case GenericSQLLexer.FLOOR:
                        case GenericSQLLexer.IN_TBL:
                        case GenericSQLLexer.LENGTH:
                        case GenericSQLLexer.MID:
                        case GenericSQLLexer.PRECISION:
                        case GenericSQLLexer.ROUND:
                        case GenericSQLLexer.LTRIM:
                        case GenericSQLLexer.RIGHT:
                        case GenericSQLLexer.SUBSTRING:
                            IToken tempToken = null;
                            int index = i + 1;
                            bool firstparentfound = false;
                            // Whitespace tokens are skipped, and the scan stops at the first other
                            // token; only an LPAREN there counts, so any other token in between
                            // means no call.
                            for (; index < n; index++)
                            {
                                tempToken = tokenList[index];
                                if (tempToken.Type == GenericSQLLexer.LPAREN)
                                {
                                    firstparentfound = true;
                                    break;
                                }
                                else if (tempToken.Type != GenericSQLLexer.EMPTY_WHITESPACE)
                                {
                                    break;
                                }
                            }

                            // As a call, LENGTH is emitted in upper case, CONVERT becomes IFNULL,
                            // and IN_TBL is removed and sets customFunction; the other keywords
                            // keep their text.
                            if (firstparentfound)
                            {
                                if (token.Type == GenericSQLLexer.LENGTH)
                                {
                                    convertedToken = "LENGTH";
                                }
                                else if (token.Type == GenericSQLLexer.CONVERT)
                                {
                                    convertedToken = "IFNULL";
                                }
                                else if (token.Type == GenericSQLLexer.IN_TBL)
                                {
                                    convertedToken = "";
                                    customFunction = true;
                                }
                            }
                            else
                            {
                                // Without a following parenthesis the keyword is taken as a name
                                // and double-quoted, so a column written Length becomes "Length".
                                convertedToken = "\"" + convertedToken + "\"";
                            }
                            break;
                    }
                    #endregion Switch

                    if (token.Type != Antlr.Runtime.TokenTypes.EndOfFile)
                    {
                        converted += convertedToken;
                    }
                }

                //DUMMY is needed in constant SELECTs since SAP HANA because DUAL doesn't exist in SAP HANA
                if (hasSelect && !hasFromDual)
                {
                    // For example, SELECT 1 becomes SELECT 1 FROM DUMMY; a single FROM token
                    // anywhere in the text suppresses this.
                    converted += " FROM DUMMY";
                }
            }

            if (!debug)
            {
                // The list follows token order, so element k describes the parameter bound to the
                // (k + 1)th ? in the returned text.
                parameters = parameterList.ToArray();
            }
            return converted;
        }
    }
}
