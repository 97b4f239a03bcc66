/*
 * Holds the fixed token sets that GenericSQLParser consults as it walks its grammar rules: each
 * field is an Antlr.Runtime BitSet of the token types allowed to come next after one element of
 * one rule. A field's name pairs the element just matched (capitalised for a token, lower case for
 * a sub-rule) with the rule it sits in, plus a numeric suffix that keeps repeated pairings apart.
 * All sets are built once by the nested class's static initialisation and then shared by every
 * parser instance. The Antlr recognizer takes such sets through Match and PushFollow, so that
 * after a syntax error it can resynchronise on a token the grammar allows next. Fields whose names
 * contain synpred serve the parser's speculative lookahead and hold the same values as the rule
 * positions they test.
 */
using System.CodeDom.Compiler;
using Antlr.Runtime;

public partial class GenericSQLParser : Parser {
    #region Nested type: Follow

    /// <summary>
    /// Private and static, so only GenericSQLParser's own partial declarations reach these sets.
    /// Each field is static readonly, so the reference cannot be reassigned, but each BitSet is one
    /// object shared by every parse in the process, and any in-place change to its contents would
    /// be seen by all of them.
    /// </summary>
    private static class Follow {
        /// <summary>
        /// Each ulong[] is a word array. Token type t is a member when word t / 64 has bit t % 64
        /// set, so a type 70 would be tested at word 1 with mask 64. Arrays stop at their last
        /// non-zero word, and the runtime reports types beyond the array as absent. This set equals
        /// _statement_in_statementList54's, because the first statement and every later one lead to
        /// the same choice.
        /// </summary>
        public static readonly BitSet _statement_in_statementList49 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000000004UL });

        /// <summary>
        /// Unlike the single word-2 value after a statement, the set after a semicolon spans all
        /// three words, and no other field holds these values.
        /// </summary>
        public static readonly BitSet _SEMI_in_statementList52 =
            new BitSet(new ulong[] { 1152921574442139648UL, 72057594037927936UL, 16777226UL });

        public static readonly BitSet _statement_in_statementList54 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000000004UL });

        /// <summary>
        /// The lone word-0 value 0x2 is the entire set at many positions that close a rule, such as
        /// this one and the tail of each statement kind below. Each such field still builds its own
        /// BitSet object rather than sharing one.
        /// </summary>
        public static readonly BitSet _EOF_in_statementList58 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// All seven statement alternatives end right after their sub-rule, so all seven sets are
        /// the same 0x2 value.
        /// </summary>
        public static readonly BitSet _select_in_statement71 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _insert_in_statement77 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _update_in_statement83 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _delete_in_statement89 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _command_in_statement95 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _create_in_statement101 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _drop_in_statement107 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// This SET and the SET in setSchema carry different single-bit sets in word 2 (0x8000
        /// versus 0x1), because each is followed by exactly one keyword of its own.
        /// </summary>
        public static readonly BitSet _SET_in_command120 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000008000UL });

        public static readonly BitSet _TRANSACTION_in_command122 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _ROLLBACK_in_command128 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _COMMIT_in_command134 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _setSchema_in_command140 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _callProcedure_in_command146 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _SET_in_setSchema159 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000000001UL });

        /// <summary>
        /// Word-1 value 2 alone is also the set after AS in item, ahead of an alias. Both positions
        /// admit only a single identifier-led element.
        /// </summary>
        public static readonly BitSet _SCHEMA_in_setSchema161 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000002UL });

        public static readonly BitSet _Identifier_in_setSchema163 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The word-1 value 1125899906842626 is 2^50 + 2. The same value follows VIEW, UPDATE, FROM
        /// in delete, INTO, SET in update, BY, LREF and each DOT in tableRef or columnRef, all
        /// positions where a name-led element comes next.
        /// </summary>
        public static readonly BitSet _CALL_in_callProcedure176 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// Word-1 value 131072 (2^17) alone is also the set after functionName, VALUES, CAST, WITH
        /// and IN, each of which is named as being followed by LPAREN.
        /// </summary>
        public static readonly BitSet _procedureName_in_callProcedure178 =
            new BitSet(new ulong[] { 0UL, 131072UL });

        /// <summary>
        /// This three-word value recurs unchanged after COMMA here, EQ in setter, LIMIT, OFFSET,
        /// BETWEEN, AND, EXISTS, LIKE, comparator and the LPAREN in cast, values and
        /// nestedExpression, all named as positions before an expression. The variants in select,
        /// function and in differ from it in single words, as noted at those fields.
        /// </summary>
        public static readonly BitSet _LPAREN_in_callProcedure180 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        /// <summary>
        /// Two bits. Word 0 holds 4194304 (0x400000), which also sits in the sets after list items
        /// in into, itemList and groupBy, where another comma-separated item may follow. Word 1
        /// holds 2^60, which alone is the set after select in subSelect, ahead of RPAREN. The same
        /// pair follows each expression in values and function and each columnName in columnList.
        /// </summary>
        public static readonly BitSet _expression_in_callProcedure182 =
            new BitSet(new ulong[] { 4194304UL, 1152921504606846976UL });

        /// <summary>
        /// Equal to the set after the opening LPAREN, since after a comma the list expects exactly
        /// what it expected for its first expression.
        /// </summary>
        public static readonly BitSet _COMMA_in_callProcedure186 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_callProcedure188 =
            new BitSet(new ulong[] { 4194304UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_callProcedure193 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// CREATE and DROP carry the identical word-2 set 0x40000000, and their VIEW sets are
        /// identical as well, since both rules continue with VIEW and then a tableRef.
        /// </summary>
        public static readonly BitSet _CREATE_in_create206 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000040000000UL });

        public static readonly BitSet _VIEW_in_create208 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// Word-0 value 256 alone is also the set after the expression in cast, where AS is
        /// required. Here too only AS may follow the view name.
        /// </summary>
        public static readonly BitSet _tableRef_in_create210 =
            new BitSet(new ulong[] { 256UL });

        /// <summary>
        /// Word-2 value 2 alone is also the set after LPAREN in subSelect, both positions being
        /// named as immediately before select.
        /// </summary>
        public static readonly BitSet _AS_in_create212 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000000002UL });

        public static readonly BitSet _select_in_create214 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _DROP_in_drop227 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000040000000UL });

        public static readonly BitSet _VIEW_in_drop229 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _tableRef_in_drop231 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _select_in_subSelect244 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// Same single word-2 bit as after AS in create, since a select must open right after this
        /// parenthesis.
        /// </summary>
        public static readonly BitSet _LPAREN_in_subSelect250 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000000002UL });

        public static readonly BitSet _select_in_subSelect252 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_subSelect254 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The shared expression-start value widened by 4294967328 (2^32 + 32) in word 0 and by
        /// 8405024 in word 2. The part 32 of the word-2 increase is the bit that the TOP-related
        /// sets below also add.
        /// </summary>
        public static readonly BitSet _SELECT_in_select267 =
            new BitSet(new ulong[] { 598138705939488UL, 5532329094658117255UL, 15942961808288UL });

        /// <summary>
        /// Word-1 value 4 alone equals _unary_in_literal2011's set, both positions being named as
        /// directly before Integer.
        /// </summary>
        public static readonly BitSet _TOP_in_select294 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000004UL });

        /// <summary>
        /// Against the shared expression-start value, word 1 is larger by 35184372088832 (2^45) and
        /// word 2 by 32. _PERCENT_in_select300 keeps only the +32, so the extra word-1 bit is the
        /// one for the optional PERCENT. The word-2 bit 32 is the whole set after DOT in
        /// allColumns, ahead of STAR.
        /// </summary>
        public static readonly BitSet _Integer_in_select296 =
            new BitSet(new ulong[] { 598134410972160UL, 5532364279030206087UL, 15942953403296UL });

        public static readonly BitSet _PERCENT_in_select300 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403296UL });

        /// <summary>
        /// Exactly two bits. Dropping 0x4000000000000000 gives _into_in_select320's value
        /// 0x0000800000000000, which is also the whole set after DELETE, ahead of FROM.
        /// 0x4000000000000000 on its own is the whole set after INSERT, ahead of into.
        /// </summary>
        public static readonly BitSet _itemList_in_select312 =
            new BitSet(new ulong[] { 0x4000800000000000UL });

        public static readonly BitSet _into_in_select320 =
            new BitSet(new ulong[] { 0x0000800000000000UL });

        public static readonly BitSet _from_in_select329 =
            new BitSet(new ulong[] { 614811717880250368UL, 36035394357174800UL, 8589934592UL });

        /// <summary>
        /// The sets narrow as each optional select clause is passed. Going from joinList to where
        /// drops the word-2 value 8589934592, and where to groupBy removes 2^51 from word 0
        /// (38350965576826882 − 36099165763141634). GroupBy to having removes 2^55 from word 0.
        /// Having to orderBy cuts word 1 from 2199023263744 to 8192 by dropping 2^41. After
        /// limitOffset only word 0 remains, 70368744177666 (2^46 + 2).
        /// </summary>
        public static readonly BitSet _joinList_in_select337 =
            new BitSet(new ulong[] { 38350965576826882UL, 2199023263744UL, 8589934592UL });

        public static readonly BitSet _where_in_select348 =
            new BitSet(new ulong[] { 38350965576826882UL, 2199023263744UL });

        public static readonly BitSet _groupBy_in_select359 =
            new BitSet(new ulong[] { 36099165763141634UL, 2199023263744UL });

        public static readonly BitSet _having_in_select370 =
            new BitSet(new ulong[] { 70368744177666UL, 2199023263744UL });

        public static readonly BitSet _orderBy_in_select381 =
            new BitSet(new ulong[] { 70368744177666UL, 8192UL });

        public static readonly BitSet _limitOffset_in_select392 =
            new BitSet(new ulong[] { 70368744177666UL });

        /// <summary>
        /// A single word-2 bit, 0x1000000, since FOR here is only followed by UPDATE, whose own set
        /// then closes the rule.
        /// </summary>
        public static readonly BitSet _FOR_in_select403 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000001000000UL });

        public static readonly BitSet _UPDATE_in_select405 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _INSERT_in_insert421 =
            new BitSet(new ulong[] { 0x4000000000000000UL });

        /// <summary>
        /// The union of the word-1 value 131072, the set seen before LPAREN elsewhere, and the
        /// word-2 bit 0x10000000, which alone follows columnList. Because both appear, the column
        /// list may be skipped and values reached directly.
        /// </summary>
        public static readonly BitSet _into_in_insert423 =
            new BitSet(new ulong[] { 0UL, 131072UL, 0x0000000010000000UL });

        public static readonly BitSet _columnList_in_insert427 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000010000000UL });

        public static readonly BitSet _values_in_insert436 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _UPDATE_in_update454 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// Equal to _lock_in_update460's 0x8 plus 0x400000000 in word 2. That extra bit also
        /// appears in the sets after tableRef and alias in fromItem, where lock may come next,
        /// which makes lock optional here. After lock only 0x8 is left for the SET that follows.
        /// </summary>
        public static readonly BitSet _tableRef_in_update456 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000400000008UL });

        public static readonly BitSet _lock_in_update460 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000000008UL });

        public static readonly BitSet _SET_in_update465 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// Equals 0x400000 (comma continuation, as in other list sets) plus 0x2 in word 0 and
        /// 8589934592 in word 2. _setter_in_update473 holds the same value, because each setter in
        /// the comma loop reaches the same choice.
        /// </summary>
        public static readonly BitSet _setter_in_update467 =
            new BitSet(new ulong[] { 0x0000000000400002UL, 0UL, 8589934592UL });

        public static readonly BitSet _COMMA_in_update471 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _setter_in_update473 =
            new BitSet(new ulong[] { 0x0000000000400002UL, 0UL, 8589934592UL });

        public static readonly BitSet _where_in_update484 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _DELETE_in_delete500 =
            new BitSet(new ulong[] { 0x0000800000000000UL });

        public static readonly BitSet _FROM_in_delete502 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// Same word-2 value 8589934592 as after setter in update and after joinList in select,
        /// each a position named as right before an optional where.
        /// </summary>
        public static readonly BitSet _tableRef_in_delete504 =
            new BitSet(new ulong[] { 0x0000000000000002UL, 0UL, 8589934592UL });

        public static readonly BitSet _where_in_delete508 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// Single bit 0x20000000000 in word 0, since a setter's column name must be followed by EQ.
        /// </summary>
        public static readonly BitSet _columnName_in_setter524 =
            new BitSet(new ulong[] { 0x0000020000000000UL });

        public static readonly BitSet _EQ_in_setter526 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_setter528 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _INTO_in_into541 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// The into loop carries 0x400000 plus 0x2 after each tableRef, the same pair used after
        /// list items in itemList, from, groupBy, orderBy and expressionList.
        /// </summary>
        public static readonly BitSet _tableRef_in_into543 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _COMMA_in_into547 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _tableRef_in_into549 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _LPAREN_in_columnList565 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// After each column name the list either continues with the 0x400000 bit or closes with
        /// the word-1 bit 2^60, the same pair used after expressions in callProcedure.
        /// </summary>
        public static readonly BitSet _columnName_in_columnList567 =
            new BitSet(new ulong[] { 0x0000000000400000UL, 1152921504606846976UL });

        public static readonly BitSet _COMMA_in_columnList571 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _columnName_in_columnList573 =
            new BitSet(new ulong[] { 0x0000000000400000UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_columnList578 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _VALUES_in_values591 =
            new BitSet(new ulong[] { 0UL, 131072UL });

        public static readonly BitSet _LPAREN_in_values593 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_values595 =
            new BitSet(new ulong[] { 4194304UL, 1152921504606846976UL });

        public static readonly BitSet _COMMA_in_values599 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_values601 =
            new BitSet(new ulong[] { 4194304UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_values606 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The STAR alternative ends itemList at once with 0x2. The item alternative carries
        /// 0x400000 plus 0x2, so only the latter can continue with a comma.
        /// </summary>
        public static readonly BitSet _STAR_in_itemList619 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _item_in_itemList625 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _COMMA_in_itemList629 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _item_in_itemList631 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        /// <summary>
        /// 258 = 256 + 2 in word 0 plus 2 in word 1. 256 alone follows tableRef in create before
        /// AS, and word-1 2 alone follows AS in item before alias, so here AS, a bare alias, or
        /// neither may follow. _function_in_item673 holds the same value for the same reason.
        /// </summary>
        public static readonly BitSet _expression_in_item647 =
            new BitSet(new ulong[] { 258UL, 2UL });

        public static readonly BitSet _AS_in_item653 =
            new BitSet(new ulong[] { 0UL, 2UL });

        public static readonly BitSet _alias_in_item658 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _allColumns_in_item667 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _function_in_item673 =
            new BitSet(new ulong[] { 258UL, 2UL });

        public static readonly BitSet _AS_in_item677 =
            new BitSet(new ulong[] { 0UL, 2UL });

        public static readonly BitSet _alias_in_item680 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// Word-0 bit 0x400000000 alone is also the set after databaseName and userName in tableRef
        /// and after Identifier in sequenceRef, each named as directly before DOT.
        /// </summary>
        public static readonly BitSet _tableAlias_in_allColumns696 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_allColumns698 =
            new BitSet(new ulong[] { 0UL, 0UL, 0x0000000000000020UL });

        public static readonly BitSet _STAR_in_allColumns700 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _Identifier_in_alias713 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _functionName_in_function726 =
            new BitSet(new ulong[] { 0UL, 131072UL });

        /// <summary>
        /// Word 1 exceeds the shared expression-start word by 1152921504606846976 (2^60), the bit
        /// that alone follows select in subSelect ahead of RPAREN. The argument list may therefore
        /// also close right after the opening parenthesis.
        /// </summary>
        public static readonly BitSet _LPAREN_in_function728 =
            new BitSet(new ulong[] { 598134410972160UL, 6685250599264964231UL, 15942953403264UL });

        public static readonly BitSet _expression_in_function732 =
            new BitSet(new ulong[] { 4194304UL, 1152921504606846976UL });

        public static readonly BitSet _COMMA_in_function736 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_function738 =
            new BitSet(new ulong[] { 4194304UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_function746 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _functionNameParameterLess_in_function752 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _CURRENT_SCHEMA_in_functionNameParameterLess934 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// 1125899906973698 = 1125899906842626 + 131072, the union of the name-start value and the
        /// word-1 bit found before LPAREN. The same value follows COMMA in from and every JOIN in
        /// join, matching fromItem's parenthesised and tableRef alternatives.
        /// </summary>
        public static readonly BitSet _FROM_in_from947 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _fromItem_in_from949 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _COMMA_in_from953 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _fromItem_in_from955 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        /// <summary>
        /// Same value as _LPAREN_in_quantifier1708: the word-1 bit 131072 plus the word-2 bit 2
        /// that alone precedes select.
        /// </summary>
        public static readonly BitSet _LPAREN_in_fromItem975 =
            new BitSet(new ulong[] { 0UL, 131072UL, 0x0000000000000002UL });

        public static readonly BitSet _subSelect_in_fromItem977 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        /// <summary>
        /// Equal to _tableRef_in_fromItem989's set. Both alternatives of fromItem reach the same
        /// optional AS, alias and lock: word 0 258 and word 1 2 as in item, plus the word-2 bit
        /// 0x400000000 seen before lock in update.
        /// </summary>
        public static readonly BitSet _RPAREN_in_fromItem979 =
            new BitSet(new ulong[] { 258UL, 2UL, 0x0000000400000000UL });

        public static readonly BitSet _tableRef_in_fromItem989 =
            new BitSet(new ulong[] { 258UL, 2UL, 0x0000000400000000UL });

        public static readonly BitSet _AS_in_fromItem1005 =
            new BitSet(new ulong[] { 0UL, 2UL });

        public static readonly BitSet _alias_in_fromItem1010 =
            new BitSet(new ulong[] { 0x0000000000000002UL, 0UL, 0x0000000400000000UL });

        public static readonly BitSet _lock_in_fromItem1021 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _WITH_in_lock1037 =
            new BitSet(new ulong[] { 0UL, 131072UL });

        /// <summary>
        /// LPAREN and COMMA in lock share one value, because the first lockMode and every later one
        /// are chosen from the same options. The sets after each lockMode again pair the
        /// continuation bit 0x400000 with the closing bit 2^60.
        /// </summary>
        public static readonly BitSet _LPAREN_in_lock1039 =
            new BitSet(new ulong[] { 0x0100000000000000UL, 144115192370823168UL, 0x0000000000001000UL });

        public static readonly BitSet _lockMode_in_lock1041 =
            new BitSet(new ulong[] { 0x0000000000400000UL, 1152921504606846976UL });

        public static readonly BitSet _COMMA_in_lock1045 =
            new BitSet(new ulong[] { 0x0100000000000000UL, 144115192370823168UL, 0x0000000000001000UL });

        public static readonly BitSet _lockMode_in_lock1047 =
            new BitSet(new ulong[] { 0x0000000000400000UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_lock1052 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _join_in_joinList1098 =
            new BitSet(new ulong[] { 576460752303423490UL, 36033195333911056UL });

        public static readonly BitSet _JOIN_in_join1120 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        /// <summary>
        /// INNER, LEFT, RIGHT, OUTER and NATURAL all carry {0, 0x10} when JOIN comes straight after
        /// them. LEFT and RIGHT in the OUTER forms instead carry {0, 0x40000000000}, the single bit
        /// before OUTER.
        /// </summary>
        public static readonly BitSet _INNER_in_join1128 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000010UL });

        public static readonly BitSet _JOIN_in_join1130 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _LEFT_in_join1138 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000010UL });

        public static readonly BitSet _JOIN_in_join1140 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _LEFT_in_join1148 =
            new BitSet(new ulong[] { 0UL, 0x0000040000000000UL });

        public static readonly BitSet _OUTER_in_join1150 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000010UL });

        public static readonly BitSet _JOIN_in_join1152 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _RIGHT_in_join1160 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000010UL });

        public static readonly BitSet _JOIN_in_join1162 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _RIGHT_in_join1170 =
            new BitSet(new ulong[] { 0UL, 0x0000040000000000UL });

        public static readonly BitSet _OUTER_in_join1172 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000010UL });

        public static readonly BitSet _JOIN_in_join1174 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _OUTER_in_join1182 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000010UL });

        public static readonly BitSet _JOIN_in_join1184 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        public static readonly BitSet _NATURAL_in_join1192 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000010UL });

        public static readonly BitSet _JOIN_in_join1194 =
            new BitSet(new ulong[] { 0UL, 1125899906973698UL });

        /// <summary>
        /// Unlike in from, only word-1 value 2 (the alias start) follows, so each join item must
        /// carry an alias. The alias is then followed only by the word-1 bit 0x4000000000 ahead of
        /// ON.
        /// </summary>
        public static readonly BitSet _fromItem_in_join1204 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000002UL });

        public static readonly BitSet _alias_in_join1206 =
            new BitSet(new ulong[] { 0UL, 0x0000004000000000UL });

        /// <summary>
        /// The condition-start value shared with WHERE, HAVING, LPAREN in nestedCondition and the
        /// connective in conditionList. It exceeds the expression-start value by 4398046511104
        /// (2^42) in word 0 and 8589934592 (2^33) in word 1.
        /// </summary>
        public static readonly BitSet _ON_in_join1214 =
            new BitSet(new ulong[] { 602532457483264UL, 5532329103248051847UL, 15942953403264UL });

        public static readonly BitSet _conditionList_in_join1216 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _WHERE_in_where1235 =
            new BitSet(new ulong[] { 602532457483264UL, 5532329103248051847UL, 15942953403264UL });

        public static readonly BitSet _conditionList_in_where1237 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _GROUP_in_groupBy1250 =
            new BitSet(new ulong[] { 0x0000000000008000UL });

        public static readonly BitSet _BY_in_groupBy1252 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _columnRef_in_groupBy1254 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _COMMA_in_groupBy1258 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _columnRef_in_groupBy1260 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _HAVING_in_having1276 =
            new BitSet(new ulong[] { 602532457483264UL, 5532329103248051847UL, 15942953403264UL });

        public static readonly BitSet _conditionList_in_having1278 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _ORDER_in_orderBy1291 =
            new BitSet(new ulong[] { 0x0000000000008000UL });

        public static readonly BitSet _BY_in_orderBy1293 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _orderByItem_in_orderBy1295 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _COMMA_in_orderBy1299 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _orderByItem_in_orderBy1301 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _columnRef_in_orderByItem1317 =
            new BitSet(new ulong[] { 0x0000000080000202UL });

        public static readonly BitSet _LIMIT_in_limitOffset1341 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_limitOffset1343 =
            new BitSet(new ulong[] { 0UL, 0x0000002000000000UL });

        public static readonly BitSet _OFFSET_in_limitOffset1345 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_limitOffset1347 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _LPAREN_in_nestedCondition1361 =
            new BitSet(new ulong[] { 602532457483264UL, 5532329103248051847UL, 15942953403264UL });

        public static readonly BitSet _conditionList_in_nestedCondition1363 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_nestedCondition1365 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// 66 = 64 + 2 in word 0 and 2^40 in word 1. 64 alone is also the set after the middle
        /// expression in between, ahead of AND. _condition_in_conditionList1392 is identical, since
        /// every condition in the chain reaches the same choice.
        /// </summary>
        public static readonly BitSet _condition_in_conditionList1378 =
            new BitSet(new ulong[] { 66UL, 1099511627776UL });

        public static readonly BitSet _set_in_conditionList1382 =
            new BitSet(new ulong[] { 602532457483264UL, 5532329103248051847UL, 15942953403264UL });

        public static readonly BitSet _condition_in_conditionList1392 =
            new BitSet(new ulong[] { 66UL, 1099511627776UL });

        /// <summary>
        /// Keeps the condition-start word 0 but uses the expression-start word 1, dropping exactly
        /// the 2^33 bit. That is the same bit the sets after the expression in in, between and like
        /// add on top of their NOT sets.
        /// </summary>
        public static readonly BitSet _NOT_in_condition1410 =
            new BitSet(new ulong[] { 602532457483264UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _nestedCondition_in_condition1421 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _in_in_condition1429 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _between_in_condition1437 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _isNull_in_condition1445 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _exists_in_condition1453 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _like_in_condition1461 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _quantifier_in_condition1469 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _comparison_in_condition1477 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// Equal to _NOT_in_in1500's word-0 bit plus 8589934592 (2^33) in word 1. Having both makes
        /// NOT optional before IN. The same pattern holds in between (8192 with 2^33) and like
        /// (4096 with 2^33 in word 1).
        /// </summary>
        public static readonly BitSet _expression_in_in1496 =
            new BitSet(new ulong[] { 288230376151711744UL, 8589934592UL });

        public static readonly BitSet _NOT_in_in1500 =
            new BitSet(new ulong[] { 288230376151711744UL });

        public static readonly BitSet _IN_in_in1505 =
            new BitSet(new ulong[] { 0UL, 131072UL });

        /// <summary>
        /// The shared expression-start value plus 2 in word 2 (15942953403266 − 15942953403264),
        /// the bit that alone precedes select. Either a subSelect or an expressionList may
        /// therefore open inside the parentheses.
        /// </summary>
        public static readonly BitSet _LPAREN_in_in1507 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403266UL });

        public static readonly BitSet _subSelect_in_in1511 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        public static readonly BitSet _expressionList_in_in1515 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_in1519 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _expression_in_between1532 =
            new BitSet(new ulong[] { 8192UL, 8589934592UL });

        public static readonly BitSet _NOT_in_between1536 =
            new BitSet(new ulong[] { 8192UL });

        public static readonly BitSet _BETWEEN_in_between1541 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_between1543 =
            new BitSet(new ulong[] { 64UL });

        public static readonly BitSet _AND_in_between1545 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_between1547 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// A single top bit of word 0, because IS is required here. _IS_in_isNull1562 then holds
        /// 25769803776 = 17179869184 + 8589934592: the NOT set's bit before NULL plus the 2^33 bit,
        /// so NOT is optional.
        /// </summary>
        public static readonly BitSet _expression_in_isNull1560 =
            new BitSet(new ulong[] { 0x8000000000000000UL });

        public static readonly BitSet _IS_in_isNull1562 =
            new BitSet(new ulong[] { 0UL, 25769803776UL });

        public static readonly BitSet _NOT_in_isNull1566 =
            new BitSet(new ulong[] { 0UL, 17179869184UL });

        public static readonly BitSet _NULL_in_isNull1571 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _EXISTS_in_exists1584 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_exists1586 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _expression_in_like1601 =
            new BitSet(new ulong[] { 0UL, 8589938688UL });

        public static readonly BitSet _NOT_in_like1605 =
            new BitSet(new ulong[] { 0UL, 4096UL });

        public static readonly BitSet _LIKE_in_like1610 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_like1612 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The two words collect every comparator the comparison rule accepts. Once a comparator is
        /// matched, the set returns to the shared expression-start value.
        /// </summary>
        public static readonly BitSet _expression_in_comparison1626 =
            new BitSet(new ulong[] { 13512997905367040UL, 1612185600UL });

        public static readonly BitSet _comparator_in_comparison1628 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_comparison1630 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _expression_in_quantifier1692 =
            new BitSet(new ulong[] { 160UL, 0UL, 16UL });

        public static readonly BitSet _set_in_quantifier1694 =
            new BitSet(new ulong[] { 0UL, 131072UL });

        public static readonly BitSet _LPAREN_in_quantifier1708 =
            new BitSet(new ulong[] { 0UL, 131072UL, 0x0000000000000002UL });

        public static readonly BitSet _subSelect_in_quantifier1710 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_quantifier1712 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _expression_in_expressionList1725 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _COMMA_in_expressionList1729 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_expressionList1731 =
            new BitSet(new ulong[] { 0x0000000000400002UL });

        public static readonly BitSet _LPAREN_in_nestedExpression1747 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_nestedExpression1749 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_nestedExpression1751 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// _multiply_in_expression1778 holds the same value, because each operand in the additive
        /// chain meets the same choice of another operator or the end. The operator itself then
        /// leads back to the expression-start value.
        /// </summary>
        public static readonly BitSet _multiply_in_expression1764 =
            new BitSet(new ulong[] { 0x0000000000000002UL, 70368777732096UL });

        public static readonly BitSet _set_in_expression1768 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _multiply_in_expression1778 =
            new BitSet(new ulong[] { 0x0000000000000002UL, 70368777732096UL });

        /// <summary>
        /// Word 2 holds 32, the bit that alone follows DOT in allColumns ahead of STAR. Word 0
        /// holds 8589934594 = 2^33 + 2. _value_in_multiply1808 repeats this value for each further
        /// operand.
        /// </summary>
        public static readonly BitSet _value_in_multiply1794 =
            new BitSet(new ulong[] { 8589934594UL, 0UL, 32UL });

        public static readonly BitSet _set_in_multiply1798 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _value_in_multiply1808 =
            new BitSet(new ulong[] { 8589934594UL, 0UL, 32UL });

        public static readonly BitSet _CAST_in_cast1824 =
            new BitSet(new ulong[] { 0UL, 131072UL });

        public static readonly BitSet _LPAREN_in_cast1826 =
            new BitSet(new ulong[] { 598134410972160UL, 5532329094658117255UL, 15942953403264UL });

        public static readonly BitSet _expression_in_cast1828 =
            new BitSet(new ulong[] { 256UL });

        /// <summary>
        /// Three words listing every token that can start dataType. After dataType only the
        /// closing-parenthesis bit 2^60 may come.
        /// </summary>
        public static readonly BitSet _AS_in_cast1830 =
            new BitSet(new ulong[] { 2305843043573448704UL, 34359738368UL, 536870912UL });

        public static readonly BitSet _dataType_in_cast1832 =
            new BitSet(new ulong[] { 0UL, 1152921504606846976UL });

        public static readonly BitSet _RPAREN_in_cast1834 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _literal_in_value1899 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// Much wider than the other value sets, since after a unary prefix the value rule goes on
        /// to choose among its remaining alternatives.
        /// </summary>
        public static readonly BitSet _unary_in_value1907 =
            new BitSet(new ulong[] { 85462016UL, 5531555038438608515UL, 549790482816UL });

        public static readonly BitSet _columnValueRef_in_value1918 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _nestedExpression_in_value1926 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _function_in_value1934 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _cast_in_value1942 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _sequenceRef_in_value1950 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _parameter_in_value1962 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The two unary-led literal alternatives each carry one bit. 562949953421312 (2^49) in
        /// word 0 precedes Float, and 4 in word 1 precedes Integer, matching the TOP set in select.
        /// </summary>
        public static readonly BitSet _unary_in_literal1998 =
            new BitSet(new ulong[] { 562949953421312UL });

        public static readonly BitSet _Float_in_literal2003 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _unary_in_literal2011 =
            new BitSet(new ulong[] { 0UL, 0x0000000000000004UL });

        public static readonly BitSet _Integer_in_literal2016 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _String_in_literal2022 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _TRUE_in_literal2028 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _FALSE_in_literal2034 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _date_in_literal2040 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The three date alternatives _169, _170 and _171 carry identical sets position by
        /// position: word-2 262144 before Timestamp, word-1 4503599627370496 (2^52) before RCURLY,
        /// then 0x2.
        /// </summary>
        public static readonly BitSet _169_in_date2053 =
            new BitSet(new ulong[] { 0UL, 0UL, 262144UL });

        public static readonly BitSet _Timestamp_in_date2055 =
            new BitSet(new ulong[] { 0UL, 4503599627370496UL });

        public static readonly BitSet _RCURLY_in_date2057 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _170_in_date2064 =
            new BitSet(new ulong[] { 0UL, 0UL, 262144UL });

        public static readonly BitSet _Timestamp_in_date2066 =
            new BitSet(new ulong[] { 0UL, 4503599627370496UL });

        public static readonly BitSet _RCURLY_in_date2068 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _171_in_date2075 =
            new BitSet(new ulong[] { 0UL, 0UL, 262144UL });

        public static readonly BitSet _Timestamp_in_date2077 =
            new BitSet(new ulong[] { 0UL, 4503599627370496UL });

        public static readonly BitSet _RCURLY_in_date2079 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The four tableRef alternatives share two values. After a databaseName or userName comes
        /// the single bit 0x400000000 before DOT, and after each DOT comes the name-start value
        /// 1125899906842626.
        /// </summary>
        public static readonly BitSet _tableName_in_tableRef2129 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _databaseName_in_tableRef2135 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_tableRef2137 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _tableName_in_tableRef2139 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _userName_in_tableRef2145 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_tableRef2147 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _tableName_in_tableRef2149 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _databaseName_in_tableRef2155 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_tableRef2157 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _userName_in_tableRef2159 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_tableRef2161 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _tableName_in_tableRef2163 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _columnRef_in_columnValueRef2176 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _LREF_in_columnValueRef2182 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        /// <summary>
        /// Word-1 bit 0x2000000000000000 (2^61) alone, since a columnRef opened by LREF must be
        /// closed by RREF.
        /// </summary>
        public static readonly BitSet _columnRef_in_columnValueRef2184 =
            new BitSet(new ulong[] { 0UL, 0x2000000000000000UL });

        public static readonly BitSet _RREF_in_columnValueRef2186 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _columnName_in_columnRef2199 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _tableAlias_in_columnRef2205 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_columnRef2207 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _columnName_in_columnRef2209 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _Identifier_in_sequenceRef2222 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        /// <summary>
        /// The two sequenceRef DOT sets differ, word-1 0x80000000 versus word-0 134217728, because
        /// each alternative names a different single keyword after the dot.
        /// </summary>
        public static readonly BitSet _DOT_in_sequenceRef2224 =
            new BitSet(new ulong[] { 0UL, 0x0000000080000000UL });

        public static readonly BitSet _NEXTVAL_in_sequenceRef2226 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _Identifier_in_sequenceRef2232 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_sequenceRef2234 =
            new BitSet(new ulong[] { 134217728UL });

        public static readonly BitSet _CURRVAL_in_sequenceRef2236 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _Identifier_in_tableAlias2306 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// Holds only 0x2, while the same joinList position inside select carries a three-word set,
        /// since the speculative path ends right after joinList.
        /// </summary>
        public static readonly BitSet _joinList_in_synpred20_GenericSQL337 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The synpred39 sets equal _expression_in_item647, _AS_in_item653 and _alias_in_item658
        /// value for value.
        /// </summary>
        public static readonly BitSet _expression_in_synpred39_GenericSQL647 =
            new BitSet(new ulong[] { 258UL, 2UL });

        public static readonly BitSet _AS_in_synpred39_GenericSQL653 =
            new BitSet(new ulong[] { 0UL, 2UL });

        public static readonly BitSet _alias_in_synpred39_GenericSQL658 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _allColumns_in_synpred40_GenericSQL667 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// Each of these synpred sets is 0x2, the same as its counterpart among the condition
        /// alternatives.
        /// </summary>
        public static readonly BitSet _nestedCondition_in_synpred96_GenericSQL1421 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _in_in_synpred97_GenericSQL1429 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _between_in_synpred98_GenericSQL1437 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _isNull_in_synpred99_GenericSQL1445 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _like_in_synpred101_GenericSQL1461 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _quantifier_in_synpred102_GenericSQL1469 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        /// <summary>
        /// The synpred144 and synpred145 sets equal, in order, the databaseName-DOT-tableName and
        /// userName-DOT-tableName sets in tableRef.
        /// </summary>
        public static readonly BitSet _databaseName_in_synpred144_GenericSQL2135 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_synpred144_GenericSQL2137 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _tableName_in_synpred144_GenericSQL2139 =
            new BitSet(new ulong[] { 0x0000000000000002UL });

        public static readonly BitSet _userName_in_synpred145_GenericSQL2145 =
            new BitSet(new ulong[] { 0x0000000400000000UL });

        public static readonly BitSet _DOT_in_synpred145_GenericSQL2147 =
            new BitSet(new ulong[] { 0UL, 1125899906842626UL });

        public static readonly BitSet _tableName_in_synpred145_GenericSQL2149 =
            new BitSet(new ulong[] { 0x0000000000000002UL });
    }

    #endregion
}
