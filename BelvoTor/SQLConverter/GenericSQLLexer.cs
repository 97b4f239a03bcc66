using System;
using System.Collections.Generic;
using Antlr.Runtime;

namespace BelvoTor.SQLConverter
{
    /// <summary>
    /// Splits an SQL statement into the tokens that SQLTranslator walks to turn it into HANA SQL.
    /// Every character of the input lands in one token, whitespace and comments included, so the
    /// translator can rebuild the statement from the token texts. Words are case-insensitive: a
    /// word that names no token of its own and is no SQL keyword is an IDENTIFIER.
    /// </summary>
    public class GenericSQLLexer : Lexer
    {
        public const int ABS = 4;
        /// <summary>No rule yields it: CASE begins a CASE expression, a KEYWORD like its WHEN, THEN, ELSE and END.</summary>
        public const int CASE = 5;
        public const int COMMA = 6;
        public const int COMMAAT = 7;
        public const int COMMENT = 8;
        public const int CONVERT = 9;
        public const int DIFFERENCE = 10;
        public const int EMPTY_WHITESPACE = 11;
        public const int FLOOR = 12;
        public const int FROM = 13;
        public const int FULLRANKFUNC = 14;
        public const int IDENTIFIER = 15;
        public const int IN = 16;
        public const int IN_TBL = 17;
        public const int KEYWORD = 18;
        public const int LBRACKET = 19;
        public const int LENGTH = 20;
        public const int LPAREN = 21;
        public const int LTRIM = 22;
        public const int MID = 23;
        public const int NUMBER = 24;
        public const int OPERATOR = 25;
        public const int OVER = 26;
        public const int PRECISION = 27;
        public const int QUOTED_IDENTIFIER = 28;
        public const int RIGHT = 29;
        public const int ROUND = 30;
        public const int RPAREN = 31;
        public const int SELECT = 32;
        /// <summary>No rule yields it: a '...' string is UNICODE_STRING_LITERAL and a "..." name is QUOTED_IDENTIFIER.</summary>
        public const int STRING_LITERAL = 33;
        public const int SUBSTRING = 34;
        public const int TEMP_TABLE_NAME = 35;
        public const int UNICODE_STRING_LITERAL = 36;
        public const int UNNAMED_PARAM = 37;
        public const int WHERE = 38;

        /// <summary>Words with a token of their own. ISNULL is CONVERT and LEN is LENGTH, the
        /// functions that the translator renames for HANA.</summary>
        private static readonly Dictionary<string, int> myWords = new Dictionary<string, int>
        {
            { "ABS", ABS }, { "ISNULL", CONVERT }, { "IFNULL", CONVERT },
            { "DIFFERENCE", DIFFERENCE }, { "FLOOR", FLOOR }, { "FROM", FROM },
            { "RANK", FULLRANKFUNC }, { "DENSE_RANK", FULLRANKFUNC }, { "ROW_NUMBER", FULLRANKFUNC },
            { "IN", IN }, { "IN_TBL", IN_TBL }, { "LEN", LENGTH }, { "LENGTH", LENGTH },
            { "LTRIM", LTRIM }, { "MID", MID }, { "OVER", OVER }, { "PRECISION", PRECISION },
            { "RIGHT", RIGHT }, { "ROUND", ROUND }, { "SELECT", SELECT }, { "SUBSTRING", SUBSTRING },
            { "WHERE", WHERE },
        };

        /// <summary>Keywords and function names, kept as written. DECIMAL is not among them: the
        /// translator leaves that identifier unquoted itself.</summary>
        private static readonly HashSet<string> myKeywords = new HashSet<string>(new[]
        {
            "ADD", "ALL", "ALTER", "AND", "ANY", "AS", "ASC", "AVG", "BEGIN", "BETWEEN", "BIGINT", "BIT", "BY",
            "CASE", "CAST", "CEILING", "CHAR", "CHARINDEX", "CHECK", "COALESCE", "COLLATE", "COMMIT", "CONCAT",
            "CONSTRAINT", "COUNT", "CREATE", "CROSS", "CURRENT_DATE", "CURRENT_SCHEMA", "CURRENT_TIME",
            "CURRENT_TIMESTAMP", "CURRENT_USER", "CURRVAL", "DATE", "DATEADD", "DATEDIFF", "DATETIME",
            "DEFAULT", "DELETE", "DESC", "DISTINCT", "DOUBLE", "DROP", "DUMMY", "ELSE", "END", "ESCAPE",
            "EXCEPT", "EXEC", "EXECUTE", "EXISTS", "FALSE", "FETCH", "FLOAT", "FOR", "FOREIGN", "FULL",
            "GETDATE", "GROUP", "HAVING", "HOLDLOCK", "IF", "INNER", "INSERT", "INT", "INTEGER", "INTERSECT",
            "INTO", "IS", "JOIN", "LCASE", "LEFT", "LIKE", "LIMIT", "LOCATE", "LOWER", "LPAD", "MAX", "MIN",
            "MOD", "NCHAR", "NEXTVAL", "NOLOCK", "NOT", "NOW", "NTEXT", "NULL", "NULLIF", "NUMERIC",
            "NVARCHAR", "OFFSET", "ON", "ONLY", "OR", "ORDER", "OUTER", "PARTITION", "POWER", "PRIMARY",
            "PROCEDURE", "REAL", "REFERENCES", "REPLACE", "ROLLBACK", "ROWLOCK", "RPAD", "RTRIM", "SEQUENCE",
            "SET", "SIGN", "SMALLINT", "SOME", "SQRT", "SUM", "TABLE", "TABLOCKX", "THEN", "TIME",
            "TIMESTAMP", "TINYINT", "TO_DATE", "TO_VARCHAR", "TOP", "TRANSACTION", "TRIM", "TRUE",
            "TRUNCATE", "UCASE", "UNION", "UNIQUE", "UPDATE", "UPDLOCK", "UPPER", "USING", "VALUES",
            "VARCHAR", "VIEW", "WHEN", "WITH",
        }, StringComparer.OrdinalIgnoreCase);

        public GenericSQLLexer(ICharStream input)
            : base(input, new RecognizerSharedState())
        {
        }

        public override string GrammarFileName { get { return "GenericSQLLexer"; } }

        /// <summary>
        /// Each call yields exactly one token. Every branch consumes at least one character, so the
        /// lexer always advances. Branch order matters: comments are tested before '-' and '/'
        /// reach OPERATOR, and '#', '@' and digits are tested before the word branch, since
        /// IsWordChar accepts them too.
        /// </summary>
        public override void mTokens()
        {
            int c = input.LA(1);
            if (char.IsWhiteSpace((char)c))
            {
                while (input.LA(1) != CharStreamConstants.EndOfFile && char.IsWhiteSpace((char)input.LA(1))) input.Consume();
                Hidden(EMPTY_WHITESPACE);
            }
            else if (c == '-' && input.LA(2) == '-')
            {
                while (input.LA(1) != CharStreamConstants.EndOfFile && input.LA(1) != '\n') input.Consume();
                Hidden(COMMENT);
            }
            else if (c == '/' && input.LA(2) == '*')
            {
                input.Consume();
                input.Consume();
                while (input.LA(1) != CharStreamConstants.EndOfFile && !(input.LA(1) == '*' && input.LA(2) == '/')) input.Consume();
                ConsumeUpTo(2);
                Hidden(COMMENT);
            }
            else if (c == '\'' || c == '"')
            {
                // An unterminated quote runs to the end of input.
                ConsumeQuoted(c);
                state.type = c == '\'' ? UNICODE_STRING_LITERAL : QUOTED_IDENTIFIER;
            }
            else if (c == '[')
            {
                // Looks ahead without consuming; LA(1) is the '[' itself. "[name]" becomes one
                // token. A '[' with no closing ']' is consumed alone as LBRACKET.
                int i = 2;
                while (input.LA(i) != CharStreamConstants.EndOfFile && input.LA(i) != ']') i++;
                if (input.LA(i) == ']')
                {
                    ConsumeUpTo(i);
                    state.type = TEMP_TABLE_NAME;
                }
                else
                {
                    input.Consume();
                    state.type = LBRACKET;
                }
            }
            else if (c == '#' && IsWordChar(input.LA(2)))
            {
                // A '#' not followed by a word character falls through to OPERATOR.
                input.Consume();
                ConsumeWord();
                state.type = TEMP_TABLE_NAME;
            }
            else if (c == '@' && input.LA(2) == '@')
            {
                // "@@" followed by a word is one KEYWORD token; a single '@' followed by a word is
                // UNNAMED_PARAM.
                ConsumeUpTo(2);
                ConsumeWord();
                state.type = KEYWORD;
            }
            else if (c == '@' && IsWordChar(input.LA(2)))
            {
                input.Consume();
                ConsumeWord();
                state.type = UNNAMED_PARAM;
            }
            else if (c >= '0' && c <= '9')
            {
                // "12abc" lexes as NUMBER 12 followed by IDENTIFIER abc.
                ConsumeNumber();
                state.type = NUMBER;
            }
            else if (IsWordChar(c))
            {
                int start = input.Index;
                ConsumeWord();
                string word = input.Substring(start, input.Index - start);
                // SBO-COMMON, the common database, is one name: its hyphen is no subtraction.
                if (word.Equals("SBO", StringComparison.OrdinalIgnoreCase) && Follows("-COMMON") && !IsWordChar(input.LA(8)))
                {
                    ConsumeUpTo(7);
                    state.type = IDENTIFIER;
                }
                else if (myWords.ContainsKey(word.ToUpperInvariant()))
                {
                    // The lookup is upper-cased because myWords compares case-sensitively, unlike
                    // myKeywords.
                    state.type = myWords[word.ToUpperInvariant()];
                }
                else
                {
                    state.type = myKeywords.Contains(word) ? KEYWORD : IDENTIFIER;
                }
            }
            else
            {
                input.Consume();
                switch (c)
                {
                    case '(': state.type = LPAREN; break;
                    case ')': state.type = RPAREN; break;
                    case ',': state.type = COMMA; break;
                    case '.': state.type = COMMAAT; break;
                    default: state.type = OPERATOR; break;
                }
            }
        }

        private void Hidden(int type)
        {
            state.type = type;
            state.channel = TokenChannels.Hidden;
        }

        private static bool IsWordChar(int c)
        {
            // c > 0 keeps end of input (-1) out before the char cast. '#' and '$' count as word
            // characters, so "a#b" is one word.
            return c == '_' || c == '$' || c == '#' || (c > 0 && char.IsLetterOrDigit((char)c));
        }

        private void ConsumeWord()
        {
            while (IsWordChar(input.LA(1))) input.Consume();
        }

        private void ConsumeUpTo(int count)
        {
            // Stops at end of input, so callers may ask for more characters than remain.
            for (int i = 0; i < count && input.LA(1) != CharStreamConstants.EndOfFile; i++) input.Consume();
        }

        private bool Follows(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (char.ToUpperInvariant((char)input.LA(i + 1)) != text[i]) return false;
            }
            return true;
        }

        /// <summary>Consumes a quoted text; a doubled quote inside it stands for one.</summary>
        private void ConsumeQuoted(int quote)
        {
            input.Consume();
            while (input.LA(1) != CharStreamConstants.EndOfFile)
            {
                int c = input.LA(1);
                input.Consume();
                if (c == quote)
                {
                    // A doubled quote stays inside the text: 'it''s' is one literal.
                    if (input.LA(1) != quote) return;
                    input.Consume();
                }
            }
        }

        private void ConsumeNumber()
        {
            while (input.LA(1) >= '0' && input.LA(1) <= '9') input.Consume();
            // The dot is taken only with a digit after it, so in "1." it becomes its own COMMAAT
            // token.
            if (input.LA(1) == '.' && input.LA(2) >= '0' && input.LA(2) <= '9')
            {
                input.Consume();
                while (input.LA(1) >= '0' && input.LA(1) <= '9') input.Consume();
            }
            // Only an unsigned exponent is taken: 2e10 is one number, while 1e-5 lexes as 1, e, -,
            // 5.
            if ((input.LA(1) == 'e' || input.LA(1) == 'E') && input.LA(2) >= '0' && input.LA(2) <= '9')
            {
                input.Consume();
                while (input.LA(1) >= '0' && input.LA(1) <= '9') input.Consume();
            }
        }
    }
}
