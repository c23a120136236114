/*
 * Parses a template string into a tree of text runs, placeholders and named blocks, then walks
 * that tree and raises an event for each item in document order. Process resets the shared parse
 * state and hands the content to the base Parser through Parse; the overridden IsValidTransition
 * switches on the current State and character to run a hand-written state machine. That machine
 * keeps every consumed token character in buffers, so a half-matched placeholder or block tag can
 * be written back as plain text. Finished placeholders and block tags go into the item list of the
 * innermost open block: BEGIN opens a child block and END returns to its parent. After parsing,
 * blocks still open are closed, and Walk raises the text, block and placeholder events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using Branorex.Business.Document;

namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// All parse state lives in instance fields that Process recreates on each call, so overlapping
    /// calls on one instance would share that state.
    /// </summary>
    public sealed class TemplateProcessor : Parser
    {
        #region ITemplateItem

        /// <summary>
        /// Common shape of the tree nodes; Walk switches on Type to decide which concrete class
        /// each item is cast to.
        /// </summary>
        protected interface ITemplateItem
        {
            TemplateItemType Type { get; }
        }

        #endregion
        #region BlockTagType

        /// <summary>
        /// Which keyword the last block tag used; AddBlockTag reads it to decide between opening
        /// and closing a block.
        /// </summary>
        private enum BlockTagType
        {
            Begin,
            End,
        }

        #endregion
        #region ParserState

        /// <summary>
        /// States of the character-level recognizer: the first group handles plain text, line
        /// indentation and backslash escapes, the Block states follow a tag such as &lt;!-- BEGIN
        /// name --&gt; piece by piece, and the Placeholder states follow a token such as {name}.
        /// </summary>
        protected enum ParserState
        {
            NewLine,
            NewLineSpace,
            Text,
            EscapeChar,
            SecondEscapeChar,

            BlockBegin,
            BlockFirstSpace,
            BlockTag,
            BlockSecondSpace,

            BlockName1,
            BlockThirdSpace,

            BlockName2,
            BlockFourthSpace,

            BlockEnd,
            /// <summary>
            /// These states come after the closing block token and absorb trailing blanks and one
            /// line break, so a tag alone on its line leaves no empty line behind.
            /// </summary>
            BlockEndSpace,
            BlockEndSpaceCr,
            BlockEndSpaceNl,

            PlaceholderBegin,
            PlaceholderName,
            PlaceholderEnd,
        }

        #endregion
        #region TemplateItemType

        protected enum TemplateItemType
        {
            Text,
            Block,
            Placeholder
        }

        #endregion

        #region events
        /// <summary>
        /// Raised by Walk for each placeholder with its name and the indentation that preceded it
        /// on its line; Walk checks each handler for null, so unattached events are simply skipped.
        /// </summary>
        public event EventHandler<TemplateProcessorPlaceholderEventArgs> PlaceholderHandler;
        /// <summary>
        /// Block start and end events carry the block name; TextHandler receives each non-empty
        /// text run.
        /// </summary>
        public event EventHandler<TemplateProcessorEventArgs> BlockStartHandler;
        public event EventHandler<TemplateProcessorEventArgs> BlockEndHandler;
        public event EventHandler<TemplateProcessorEventArgs> TextHandler;
        #endregion

        #region variables
        /// <summary>
        /// Characters allowed in block keywords, block names and placeholder names; any other
        /// character ends or abandons the token being read.
        /// </summary>
        private const string CharAlphabet = @"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789_.";
        private const char Space = ' ';
        private const char Tab = '\t';
        private const char Slash = '\\';
        private const char CarriageReturn = '\r';
        private const char NewLine = '\n';

        /// <summary>
        /// Delimiter tokens, set by position in the constructor and read by index as each token is
        /// matched one character at a time.
        /// </summary>
        private readonly string blockEnd;
        private readonly string blockStart;
        private readonly string placeholderEnd;
        private readonly string placeholderStart;

        /// <summary>
        /// Pending plain text; flushed as a TemplateText and replaced whenever a placeholder or
        /// block tag completes, and flushed as the last item at end of input.
        /// </summary>
        private StringBuilder stringBuilderResult;

        /// <summary>
        /// Every character consumed since a placeholder began, kept so a failed match can be
        /// written back unchanged; the name builder holds only the name characters.
        /// </summary>
        private StringBuilder stringBuilderPlaceholderStart;
        private StringBuilder stringBuilderPlaceholderName;

        /// <summary>
        /// Likewise the block start builder keeps the whole raw tag text for restoring on failure,
        /// while the tag and the two name builders hold only those parts.
        /// </summary>
        private StringBuilder stringBuilderBlockStart;
        private StringBuilder stringBuilderBlockTag;
        private StringBuilder stringBuilderBlockEnd;
        private StringBuilder stringBuilderBlockName1;
        private StringBuilder stringBuilderBlockName2;

        /// <summary>
        /// Blanks at the start of the current line; they become a placeholder's offset when the
        /// line's first token is a placeholder, and are written back as text otherwise.
        /// </summary>
        private StringBuilder stringBuilderSpace;

        private BlockTagType blockTagbegin;
        /// <summary>
        /// Root of the tree, the block whose items are being collected, and that block's list of
        /// items.
        /// </summary>
        private TemplateBlock templateBlockRoot;
        private TemplateBlock templateBlockCurrent;
        private List<ITemplateItem> templateItemsCurrent;

        /// <summary>
        /// Index of the next token character expected while matching a multi-character placeholder
        /// or block token; Process resets each to -1.
        /// </summary>
        private int placeholderStartIndex = -1;
        private int placeholderEndIndex = -1;
        private int beginIndex = -1;
        private int endIndex = -1;

        /// <summary>
        /// Parallel stacks of enclosing blocks and their item lists, pushed together on BEGIN and
        /// popped together on END or when Process closes blocks left open.
        /// </summary>
        private Stack<TemplateBlock> templateBlockStack;
        private Stack<List<ITemplateItem>> templateCurrentStack;
        #endregion

        public TemplateProcessor()
        {
        }

        /// <summary>
        /// Tokens are taken by position as placeholder start, placeholder end, block start and
        /// block end; positions past the array's length leave that field null, and extra entries
        /// are ignored.
        /// </summary>
        public TemplateProcessor(string[] tokens)
            : this()
        {
            if (tokens.Length > 0)
            {
                placeholderStart = tokens[0];
            }

            if (tokens.Length > 1)
            {
                placeholderEnd = tokens[1];
            }

            if (tokens.Length > 2)
            {
                blockStart = tokens[2];
            }

            if (tokens.Length > 3)
            {
                blockEnd = tokens[3];
            }
        }

        /// <summary>
        /// These helpers only cast the enum states to the int states the base Parser works with.
        /// </summary>
        protected bool MatchInSet(ParserState fromState, string chars, ParserState toState)
        {
            return TransitionOnCharacterIn((int)fromState, chars, (int)toState);
        }

        protected bool MatchChar(ParserState fromState, char ch, ParserState toState)
        {
            return TransitionOnCharacter((int)fromState, ch, (int)toState);
        }

        protected bool MatchState(ParserState fromState, ParserState toState)
        {
            return AdvanceState((int)fromState, (int)toState);
        }

        #region Parser implementation

        /// <summary>
        /// A branch that sets State without calling Move leaves c to be handled again under the new
        /// state; that is how a failed token match hands the character back to Text. On end of
        /// input each state flushes the pending text, plus any half-read token, as a final
        /// TemplateText. The return value is always false.
        /// </summary>
        protected override bool IsValidTransition(int state, char c)
        {
            switch ((ParserState)state)
            {
                case ParserState.NewLine:
                    // End of input right after a line break: whatever text is pending becomes the
                    // last item.
                    if (ReaderEndOfStream)
                    {
                        templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
                    }
                    else
                    {
                        // Blanks that start a line are buffered rather than written, so they can
                        // become a placeholder's offset.
                        switch (c)
                        {
                            case Space:
                            case Tab:
                                State = (int)ParserState.NewLineSpace;
                                stringBuilderSpace = new StringBuilder(20);
                                stringBuilderSpace.Append(c);
                                Move();
                                break;

                            // No indentation on this line; c is not consumed here and is handled
                            // next under Text.
                            default:
                                stringBuilderSpace.Length = 0;
                                State = (int)ParserState.Text;
                                break;
                        }
                    }
                    break;

                case ParserState.NewLineSpace:
                    if (ReaderEndOfStream)
                    {
                        // At end of input the buffered indentation is ordinary text.
                        stringBuilderResult.Append(stringBuilderSpace.ToString());
                        templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
                    }
                    else
                    {
                        switch (c)
                        {
                            case Space:
                            case Tab:
                                stringBuilderSpace.Append(c);
                                Move();
                                break;

                            default:
                                // The buffered blanks stay in stringBuilderSpace so AddPlaceholder
                                // can use them as the offset: for a newline, two spaces and then
                                // {x}, the text item ends at the newline and placeholder x gets an
                                // offset of two spaces.
                                if (c == placeholderStart[0])
                                {
                                    BeginPlaceholder();
                                }
                                else
                                {
                                    // Anything else, including a block start, writes the blanks
                                    // back and lets Text handle c.
                                    stringBuilderResult.Append(stringBuilderSpace.ToString());
                                    stringBuilderSpace.Length = 0;

                                    State = (int)ParserState.Text;
                                }
                                break;
                        }
                    }
                    break;

                case ParserState.Text:

                    if (ReaderEndOfStream)
                    {
                        templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
                    }
                    else
                    {
                        // The placeholder token is tested before the block token, so if both begin
                        // with the same character only a placeholder can be recognised there.
                        if (c == placeholderStart[0])
                        {
                            BeginPlaceholder();
                        }
                        else if (c == blockStart[0])
                        {
                            State = (int)ParserState.BlockBegin;

                            stringBuilderBlockStart = new StringBuilder();
                            stringBuilderBlockStart.Append(c);

                            // A one-character block start is already complete, so the character is
                            // consumed and the parser goes on to read the tag.
                            if (blockStart.Length == 1)
                            {
                                State = (int)ParserState.BlockFirstSpace;
                                Move();
                            }
                            else
                            {
                                beginIndex = 1;
                                Move();
                            }
                        }
                        else
                        {
                            switch (c)
                            {
                                // A newline is kept as text and switches to NewLine so the next
                                // line's indentation can be examined.
                                case NewLine:
                                    stringBuilderResult.Append(c);
                                    State = (int)ParserState.NewLine;
                                    Move();
                                    break;

                                // The backslash is not written yet; EscapeChar decides whether it
                                // is kept.
                                case Slash:
                                    State = (int)ParserState.EscapeChar;
                                    Move();
                                    break;

                                default:
                                    stringBuilderResult.Append(c);
                                    Move();
                                    break;
                            }
                        }
                    }
                    break;

                case ParserState.EscapeChar:
                    // A trailing backslash at end of input is kept as text.
                    if (ReaderEndOfStream)
                    {
                        stringBuilderResult.Append(Slash);
                        templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
                    }
                    else
                    {
                        // A backslash before either token's first character writes that character
                        // literally and drops the backslash, so a backslash followed by {a} yields
                        // the plain text {a}.
                        if (c == placeholderStart[0] || c == blockStart[0])
                        {
                            State = (int)ParserState.Text;

                            stringBuilderResult.Append(c);
                            Move();
                        }
                        else if (c == Slash)
                        {
                            // Two backslashes in a row: what is written depends on the character
                            // after them.
                            State = (int)ParserState.SecondEscapeChar;
                            Move();
                        }
                        else
                        {
                            // A backslash before any other character is kept along with that
                            // character.
                            State = (int)ParserState.Text;

                            stringBuilderResult.Append(Slash);
                            stringBuilderResult.Append(c);
                            Move();
                        }
                    }
                    break;

                case ParserState.SecondEscapeChar:
                    // After two backslashes, a token start character gives one backslash plus that
                    // character as text rather than a token, so two backslashes followed by {a}
                    // yield one backslash and then {a}, all as text.
                    if (MatchInSet(ParserState.SecondEscapeChar, placeholderStart[0].ToString(CultureInfo.InvariantCulture) + blockStart[0].ToString(CultureInfo.InvariantCulture), ParserState.Text))
                    {
                        stringBuilderResult.Append(Slash);
                        stringBuilderResult.Append(c);
                        Move();
                    }
                    else
                    {
                        // Otherwise both backslashes are kept, whether another character follows
                        // or input has ended.
                        if (!ReaderEndOfStream)
                        {
                            State = (int)ParserState.Text;

                            stringBuilderResult.Append(Slash);
                            stringBuilderResult.Append(Slash);
                            stringBuilderResult.Append(c);
                            Move();
                        }
                        else if (ReaderEndOfStream)
                        {
                            stringBuilderResult.Append(Slash);
                            stringBuilderResult.Append(Slash);
                            templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
                        }
                        else
                        {
                            throw new BranorexBusinessException();
                        }
                    }
                    break;

                case ParserState.BlockBegin:
                    if (ReaderEndOfStream)
                    {
                        FinishBlockAtEnd();
                    }
                    else
                    {
                        // Continues matching the block start token; with the default <!--, the
                        // input <p> fails at p, so < is written back as text and p is then handled
                        // under Text.
                        if (c == blockStart[beginIndex])
                        {
                            stringBuilderBlockStart.Append(c);
                            beginIndex++;
                            // Once the whole token is matched, blanks or the keyword come next.
                            if (beginIndex == blockStart.Length)
                            {
                                State = (int)ParserState.BlockFirstSpace;
                            }
                            else
                            {
                                State = (int)ParserState.BlockBegin;
                            }
                            Move();
                        }
                        else
                        {
                            State = (int)ParserState.Text;
                            RestoreBlockText();

                        }
                    }
                    break;

                case ParserState.BlockFirstSpace:
                    // Any number of spaces, including none, may separate the start token from the
                    // keyword; any other character abandons the tag.
                    if (MatchInSet(ParserState.BlockFirstSpace, CharAlphabet, ParserState.BlockTag))
                    {
                        BeginBlockName();
                    }
                    else if (MatchChar(ParserState.BlockFirstSpace, Space, ParserState.BlockFirstSpace))
                    {
                        AcceptBlockFirstSpaceChar();
                    }
                    else
                    {
                        TryNotTrimAndAcceptChar();
                    }
                    break;

                case ParserState.BlockTag:
                    if (ReaderEndOfStream)
                    {
                        FinishBlockAtEnd();
                    }
                    else
                    {
                        // Keyword characters are collected until a single space ends the keyword.
                        if (CharAlphabet.IndexOf(c) > -1)
                        {
                            stringBuilderBlockStart.Append(c);
                            stringBuilderBlockTag.Append(c);
                            Move();
                        }
                        else if (c == Space)
                        {
                            State = (int)ParserState.BlockSecondSpace;

                            // The keyword is compared case-insensitively, so begin, Begin and
                            // BEGIN all open a block.
                            string blockTag = stringBuilderBlockTag.ToString().ToUpperInvariant();
                            switch (blockTag)
                            {
                                case "BEGIN":
                                case "END":
                                    blockTagbegin = blockTag == "BEGIN" ? BlockTagType.Begin : BlockTagType.End;
                                    stringBuilderBlockStart.Append(c);
                                    Move();
                                    break;

                                // An unknown keyword turns the raw tag text into plain text; the
                                // space is not consumed here and is handled under Text.
                                default:
                                    State = (int)ParserState.Text;
                                    stringBuilderResult.Append(stringBuilderBlockStart.ToString());
                                    break;
                            }
                        }
                        else
                        {
                            // Any other character right after the keyword, including the end
                            // token, abandons the tag, so a keyword always needs a following
                            // space.
                            State = (int)ParserState.Text;
                            RestoreBlockText();
                        }
                    }
                    break;

                case ParserState.BlockSecondSpace:
                    // Exactly one space separates the keyword from the name; a second space or any
                    // character outside CharAlphabet abandons the tag.
                    if (MatchInSet(ParserState.BlockSecondSpace, CharAlphabet, ParserState.BlockName1))
                    {
                        stringBuilderBlockStart.Append(c);
                        // The second-name builder is recreated even when no second name follows,
                        // because AddBlockTag checks its length to decide whether the name has two
                        // parts.
                        stringBuilderBlockName1 = new StringBuilder();
                        stringBuilderBlockName1.Append(c);
                        stringBuilderBlockName2 = new StringBuilder();
                        Move();
                    }
                    else
                    {
                        TryNotTrimAndAcceptChar();
                    }
                    break;

                case ParserState.BlockName1:
                    if (ReaderEndOfStream)
                    {
                        FinishBlockAtEnd();
                    }
                    else
                    {
                        if (CharAlphabet.IndexOf(c) > -1)
                        {
                            stringBuilderBlockStart.Append(c);
                            stringBuilderBlockName1.Append(c);
                            Move();
                        }
                        else if (c == Space)
                        {
                            // A space ends the first name; BlockThirdSpace then expects a second
                            // name or the end token.
                            State = (int)ParserState.BlockThirdSpace;
                            AcceptBlockFirstSpaceChar();
                        }
                        else if (c == blockEnd[0])
                        {
                            State = (int)ParserState.BlockEnd;
                            // The character is left for BlockEnd to match as the end token's
                            // first, so a one-character token ends the tag there too.
                            endIndex = 0;
                        }
                        else
                        {
                            State = (int)ParserState.Text;
                            RestoreBlockText();
                        }
                    }
                    break;

                case ParserState.BlockThirdSpace:
                    // After the first name and its space, either a second name or the end token's
                    // first character must follow; a further space abandons the tag.
                    if (MatchInSet(ParserState.BlockThirdSpace, CharAlphabet, ParserState.BlockName2))
                    {
                        stringBuilderBlockStart.Append(c);
                        stringBuilderBlockName2.Append(c);
                        Move();
                    }
                    else if (MatchChar(ParserState.BlockThirdSpace, blockEnd[0], ParserState.BlockEnd))
                    {
                        endIndex = 0;
                    }
                    else
                    {
                        TryNotTrimAndAcceptChar();
                    }
                    break;

                case ParserState.BlockName2:
                    // The second name runs until a space, the end token, or a character that
                    // abandons the tag.
                    if (MatchInSet(ParserState.BlockName2, CharAlphabet, ParserState.BlockName2))
                    {
                        stringBuilderBlockStart.Append(c);
                        stringBuilderBlockName2.Append(c);
                        Move();
                    }
                    else if (MatchChar(ParserState.BlockName2, Space, ParserState.BlockFourthSpace))
                    {
                        AcceptBlockFirstSpaceChar();
                    }
                    else if (MatchChar(ParserState.BlockName2, blockEnd[0], ParserState.BlockEnd))
                    {
                        endIndex = 0;
                    }
                    else if (!ReaderEndOfStream)
                    {
                        State = (int)ParserState.Text;
                        RestoreBlockText();
                    }
                    else if (ReaderEndOfStream)
                    {
                        FinishBlockAtEnd();
                    }
                    else
                    {
                        throw new BranorexBusinessException();
                    }
                    break;

                case ParserState.BlockFourthSpace:
                    if (MatchChar(ParserState.BlockFourthSpace, Space, ParserState.BlockFirstSpace))
                    {
                        AcceptBlockFirstSpaceChar();
                    }
                    else if (MatchChar(ParserState.BlockFourthSpace, blockEnd[0], ParserState.BlockEnd))
                    {
                        endIndex = 0;
                    }
                    else
                    {
                        TryNotTrimAndAcceptChar();
                    }
                    break;

                case ParserState.BlockEnd:
                    if (ReaderEndOfStream)
                    {
                        FinishBlockAtEnd();
                    }
                    else
                    {
                        // Matches the rest of the end token; with -->, the tag <!-- BEGIN row -->
                        // completes on the final >, opening a block named row.
                        if (c == blockEnd[endIndex])
                        {
                            stringBuilderBlockStart.Append(c);
                            endIndex++;
                            // AddBlockTag calls Move itself, which is why this branch does not.
                            if (endIndex == blockEnd.Length)
                            {
                                stringBuilderBlockEnd = new StringBuilder();
                                State = (int)ParserState.BlockEndSpace;
                                AddBlockTag();
                            }
                            else
                            {
                                Move();
                            }
                        }
                        else
                        {
                            State = (int)ParserState.Text;
                            RestoreBlockText();
                        }
                    }
                    break;

                case ParserState.BlockEndSpace:
                    // Blanks after the end token are buffered; a line break drops them along with
                    // the break itself. Any other character writes the blanks back and is handled
                    // under Text. At end of input nothing is emitted, since AddBlockTag already
                    // flushed the pending text.
                    if (!ReaderEndOfStream)
                    {
                        switch (c)
                        {
                            case Space:
                            case Tab:
                                stringBuilderBlockEnd.Append(c);
                                Move();
                                break;

                            case CarriageReturn:
                                State = (int)ParserState.BlockEndSpaceCr;
                                stringBuilderBlockEnd.Append(c);
                                Move();
                                break;

                            // The newline is not consumed here; BlockEndSpaceNl consumes it
                            // without writing it.
                            case NewLine:
                                State = (int)ParserState.BlockEndSpaceNl;
                                break;

                            default:
                                State = (int)ParserState.Text;
                                stringBuilderResult.Append(stringBuilderBlockEnd.ToString());
                                break;
                        }
                    }
                    break;

                case ParserState.BlockEndSpaceCr:
                    if (!ReaderEndOfStream)
                    {
                        // A carriage return followed by a newline is handled like a single
                        // newline.
                        if (c == NewLine)
                        {
                            State = (int)ParserState.BlockEndSpaceNl;
                        }
                        else
                        {
                            State = (int)ParserState.BlockEndSpace;
                            Move();
                        }
                    }
                    break;

                case ParserState.BlockEndSpaceNl:
                    if (!ReaderEndOfStream)
                    {
                        // Consumes the newline and returns to NewLine so indentation on the next
                        // line is tracked.
                        State = (int)ParserState.NewLine;
                        Move();
                    }
                    break;

                case ParserState.PlaceholderBegin:
                    // Matches the rest of a multi-character placeholder start token; a mismatch
                    // restores the consumed characters as text.
                    if (MatchChar(ParserState.PlaceholderBegin, placeholderStart[placeholderStartIndex], ParserState.PlaceholderBegin))
                    {
                        stringBuilderPlaceholderStart.Append(c);
                        placeholderStartIndex++;

                        if (placeholderStartIndex == placeholderStart.Length)
                        {
                            State = (int)ParserState.PlaceholderName;
                            stringBuilderPlaceholderName = new StringBuilder();
                        }
                        Move();
                    }
                    else
                    {
                        TryNotAcceptChar();
                    }
                    break;

                case ParserState.PlaceholderName:
                    if (ReaderEndOfStream)
                    {
                        FinishPlaceholderAtEnd();
                    }
                    else
                    {
                        // Name characters come from CharAlphabet, so for {user.name} the name is
                        // user.name.
                        if (CharAlphabet.IndexOf(c) > -1)
                        {
                            stringBuilderPlaceholderStart.Append(c);
                            stringBuilderPlaceholderName.Append(c);
                            Move();
                        }
                        else if (c == placeholderEnd[0])
                        {
                            // An empty name such as {} is not a placeholder: { is written back as
                            // text and } is then handled under Text.
                            if (stringBuilderPlaceholderName.Length == 0)
                            {
                                State = (int)ParserState.Text;
                                RestorePlaceholderText();
                            }
                            else
                            {
                                State = (int)ParserState.PlaceholderEnd;
                                stringBuilderPlaceholderStart.Append(c);
                                // A one-character end token completes the placeholder at once; a
                                // longer one continues in PlaceholderEnd from index 1.
                                switch (placeholderEnd.Length)
                                {
                                    case 1:
                                        State = (int)ParserState.Text;
                                        AddPlaceholder();
                                        break;

                                    default:
                                        placeholderEndIndex = 1;
                                        break;
                                }

                                Move();
                            }
                        }
                        else
                        {
                            // Any other character, such as the space in {a b}, abandons the
                            // placeholder: {a goes back into the text and the space is then
                            // handled under Text.
                            State = (int)ParserState.Text;
                            RestorePlaceholderText();
                        }
                    }
                    break;

                case ParserState.PlaceholderEnd:
                    // At end of input or on a mismatch the placeholder is abandoned through
                    // TryNotAcceptChar.
                    if (!ReaderEndOfStream && (c == placeholderEnd[placeholderEndIndex]))
                    {
                        State = (int)ParserState.PlaceholderEnd;
                        stringBuilderPlaceholderStart.Append(c);
                        placeholderEndIndex++;
                        if (placeholderEndIndex == placeholderEnd.Length)
                        {
                            State = (int)ParserState.Text;
                            AddPlaceholder();
                        }
                        Move();
                    }
                    else
                    {
                        TryNotAcceptChar();
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException("state");
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Abandons a placeholder: mid-input the consumed characters go back into the text and Text
        /// resumes with the current character; at end of input they become part of the final text
        /// item.
        /// </summary>
        private void TryNotAcceptChar()
        {
            if (!ReaderEndOfStream)
            {
                State = (int)ParserState.Text;
                RestorePlaceholderText();
            }
            else
            {
                if (ReaderEndOfStream)
                {
                    FinishPlaceholderAtEnd();
                }
                else
                {
                    throw new BranorexBusinessException();
                }
            }
        }

        /// <summary>
        /// Same as TryNotAcceptChar, but for block tags and their raw tag buffer.
        /// </summary>
        private void TryNotTrimAndAcceptChar()
        {
            if (!ReaderEndOfStream)
            {
                State = (int)ParserState.Text;
                RestoreBlockText();
            }
            else
            {
                if (ReaderEndOfStream)
                {
                    FinishBlockAtEnd();
                }
                else
                {
                    throw new BranorexBusinessException();
                }
            }
        }

        public string PlaceholderStart
        {
            get
            {
                return placeholderStart;
            }
        }

        public string PlaceholderEnd
        {
            get
            {
                return placeholderEnd;
            }
        }

        public string BlockStart
        {
            get
            {
                return blockStart;
            }
        }

        public string BlockEnd
        {
            get
            {
                return blockEnd;
            }
        }

        /// <summary>
        /// The default tokens are { and } for placeholders and &lt;!-- and --&gt; for block tags.
        /// </summary>
        public static TemplateProcessor CreateDefault()
        {
            return CreateFromTokens("{,},<!--,-->");
        }

        /// <summary>
        /// Splits on commas without trimming, so a token cannot contain a comma and spaces around
        /// commas become part of the tokens: for "{, }" the placeholder end token is a space
        /// followed by }.
        /// </summary>
        public static TemplateProcessor CreateFromTokens(string tokens)
        {
            return new TemplateProcessor(tokens.Split(new[] { ',' }));
        }

        /// <summary>
        /// Starts a placeholder at the current character, the first of the start token. With a
        /// one-character token the name follows at once; otherwise PlaceholderBegin matches the
        /// rest from index 1.
        /// </summary>
        protected void BeginPlaceholder()
        {
            State = (int)ParserState.PlaceholderBegin;

            stringBuilderPlaceholderStart = new StringBuilder();
            stringBuilderPlaceholderStart.Append(Character);
            switch (placeholderStart.Length)
            {
                case 1:
                    State = (int)ParserState.PlaceholderName;
                    stringBuilderPlaceholderName = new StringBuilder();
                    break;

                default:
                    placeholderStartIndex = 1;
                    break;
            }

            Move();
        }

        /// <summary>
        /// Writes the buffered indentation and then the consumed placeholder characters back to the
        /// pending text, and clears the indentation so a later placeholder cannot reuse it as an
        /// offset.
        /// </summary>
        protected void RestorePlaceholderText()
        {
            stringBuilderResult.Append(stringBuilderSpace.ToString());
            stringBuilderSpace.Length = 0;
            stringBuilderResult.Append(stringBuilderPlaceholderStart.ToString());
        }

        /// <summary>
        /// At end of input the same restored characters close out the final text item.
        /// </summary>
        protected void FinishPlaceholderAtEnd()
        {
            stringBuilderResult.Append(stringBuilderSpace.ToString());
            stringBuilderResult.Append(stringBuilderPlaceholderStart.ToString());
            templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
        }

        /// <summary>
        /// Flushes the pending text, which may be empty, then adds the placeholder with the
        /// buffered line indentation as its offset, clearing that buffer so a later placeholder on
        /// the same line gets an empty offset.
        /// </summary>
        protected void AddPlaceholder()
        {
            templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
            string offsetChars = stringBuilderSpace == null ? "" : stringBuilderSpace.ToString();
            if (stringBuilderSpace != null)
            {
                stringBuilderSpace.Length = 0;
            }
            templateItemsCurrent.Add(new TemplatePlaceholder(stringBuilderPlaceholderName.ToString(), offsetChars));

            // A new builder starts the next text run.
            stringBuilderResult = new StringBuilder();
        }

        /// <summary>
        /// Records the current character in the raw tag text and consumes it; used for spaces
        /// inside block tags.
        /// </summary>
        private void AcceptBlockFirstSpaceChar()
        {
            stringBuilderBlockStart.Append(Character);
            Move();
        }

        /// <summary>
        /// Writes the raw tag text read so far back as plain text; each caller also sets State to
        /// Text.
        /// </summary>
        protected void RestoreBlockText()
        {
            stringBuilderResult.Append(stringBuilderBlockStart.ToString());
        }

        /// <summary>
        /// At end of input inside a block tag, the raw tag text joins the pending text as the final
        /// item.
        /// </summary>
        protected void FinishBlockAtEnd()
        {
            stringBuilderResult.Append(stringBuilderBlockStart.ToString());
            templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
        }

        /// <summary>
        /// Flushes the pending text into the current block and builds the name, so BEGIN row set
        /// gives the name "row set". BEGIN adds a new block to the current list and makes it
        /// current with a fresh list; END stores the collected list in the current block and
        /// returns to its parent. The name after END is not compared with the open block's name,
        /// and END with no open block throws.
        /// </summary>
        protected void AddBlockTag()
        {
            templateItemsCurrent.Add(new TemplateText(stringBuilderResult.ToString()));
            string blockName = stringBuilderBlockName1.ToString();
            if (stringBuilderBlockName2.Length > 0)
            {
                blockName = blockName + " " + stringBuilderBlockName2;
            }

            switch (blockTagbegin)
            {
                case BlockTagType.Begin:
                    templateBlockStack.Push(templateBlockCurrent);
                    templateCurrentStack.Push(templateItemsCurrent);

                    TemplateBlock templateBlock = new TemplateBlock(blockName);
                    templateItemsCurrent.Add(templateBlock);
                    templateBlockCurrent = templateBlock;
                    templateItemsCurrent = new List<ITemplateItem>();
                    break;

                case BlockTagType.End:
                    if (templateBlockStack.Count == 0)
                    {
                        throw new BranorexBusinessException("Incorrect template");
                    }
                    templateBlockCurrent.Items = templateItemsCurrent.ToArray();
                    templateBlockCurrent = templateBlockStack.Pop();
                    templateItemsCurrent = templateCurrentStack.Pop();
                    break;

                default:
                    throw new BranorexBusinessException("Unhandled BlockTagType value");
            }

            // A new text run starts after the tag; Move consumes the end token's last character.
            stringBuilderResult = new StringBuilder();
            Move();
        }

        /// <summary>
        /// Starts the keyword with the current character, already matched against CharAlphabet.
        /// </summary>
        protected void BeginBlockName()
        {
            stringBuilderBlockStart.Append(Character);
            stringBuilderBlockTag = new StringBuilder();
            stringBuilderBlockTag.Append(Character);

            Move();
        }

        #region Walk

        /// <summary>
        /// Raises events depth first in document order. Empty text runs, which arise when a tag or
        /// placeholder follows another directly, are skipped. Each nested block is bracketed by its
        /// start and end events, while the root block raises none.
        /// </summary>
        private void Walk(TemplateBlock templateBlock)
        {
            // Guards against a block whose items were never assigned.
            if (templateBlock.Items == null)
            {
                return;
            }

            foreach (var item in templateBlock.Items)
            {
                switch (item.Type)
                {
                    case TemplateItemType.Text:
                        {
                            string text = ((TemplateText)item).Text;
                            if (!String.IsNullOrEmpty(text) && TextHandler != null)
                            {
                                TextHandler(this, new TemplateProcessorEventArgs(((TemplateText)item).Text));
                            }
                        }
                        break;

                    case TemplateItemType.Block:
                        {
                            var currentTemplateBlock = (TemplateBlock)item;

                            if (BlockStartHandler != null)
                            {
                                BlockStartHandler(this, new TemplateProcessorEventArgs(currentTemplateBlock.Name));
                            }

                            Walk(currentTemplateBlock);

                            if (BlockEndHandler != null)
                            {
                                BlockEndHandler(this, new TemplateProcessorEventArgs(currentTemplateBlock.Name));
                            }
                        }

                        break;

                    case TemplateItemType.Placeholder:
                        {
                            if (PlaceholderHandler != null)
                            {
                                var placeholder = (TemplatePlaceholder)item;
                                PlaceholderHandler(this, new TemplateProcessorPlaceholderEventArgs(placeholder.Offset, placeholder.Name));
                            }
                            break;
                        }

                    default:
                        throw new BranorexBusinessException("Unhandled TemplateItemType value");
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs a full parse and then the walk; all parse state is recreated first. Parsing starts
        /// in Text, not NewLine, so blanks before a placeholder at the very start of the content
        /// are plain text rather than its offset.
        /// </summary>
        public void Process(string content)
        {
            State = (int)ParserState.Text;

            placeholderStartIndex = -1;
            placeholderEndIndex = -1;
            beginIndex = -1;
            endIndex = -1;

            stringBuilderResult = new StringBuilder();

            stringBuilderSpace = new StringBuilder();

            stringBuilderPlaceholderStart = new StringBuilder();
            stringBuilderPlaceholderName = new StringBuilder();

            stringBuilderBlockStart = new StringBuilder();
            stringBuilderBlockTag = new StringBuilder();
            stringBuilderBlockName1 = new StringBuilder();
            stringBuilderBlockName2 = new StringBuilder();
            stringBuilderBlockEnd = new StringBuilder();

            blockTagbegin = BlockTagType.Begin;

            templateBlockStack = new Stack<TemplateBlock>();
            templateCurrentStack = new Stack<List<ITemplateItem>>();

            templateBlockRoot = new TemplateBlock("");
            templateBlockCurrent = templateBlockRoot;
            templateItemsCurrent = new List<ITemplateItem>();

            Parse(content);

            // Stores the items of the block that was innermost when input ended; the loop then
            // closes every block left without END, giving each the items collected so far, until
            // the root is reached.
            templateBlockCurrent.Items = templateItemsCurrent.ToArray();

            while (templateBlockStack.Count != 0)
            {
                templateBlockCurrent = templateBlockStack.Pop();
                templateItemsCurrent = templateCurrentStack.Pop();

                templateBlockCurrent.Items = templateItemsCurrent.ToArray();
            }

            Walk(templateBlockRoot);
        }

        #region TemplateBlock

        /// <summary>
        /// Named block node; Items stays null until the block is closed by END or by Process.
        /// </summary>
        [DebuggerDisplay("TemplateBlock: {Name}")]
        protected sealed class TemplateBlock : ITemplateItem
        {
            public TemplateBlock(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }

            public ITemplateItem[] Items { get; set; }

            public TemplateItemType Type
            {
                get
                {
                    return TemplateItemType.Block;
                }
            }
        }

        #endregion

        #region TemplatePlaceholder

        /// <summary>
        /// Offset holds the blanks that preceded the placeholder at the start of its line.
        /// </summary>
        [DebuggerDisplay("TemplatePlaceholder: {Name}")]
        protected sealed class TemplatePlaceholder : ITemplateItem
        {
            public TemplatePlaceholder(string name, string offset)
            {
                Name = name;
                Offset = offset;
            }

            public string Name { get; private set; }

            public TemplateItemType Type
            {
                get
                {
                    return TemplateItemType.Placeholder;
                }
            }

            public string Offset { get; private set; }
        }

        #endregion

        #region TemplateText


        /// <summary>
        /// The debugger shows at most the first 30 characters of the text, followed by an ellipsis.
        /// </summary>
        [DebuggerDisplay("TemplateText: {(Text.Length > 30 ? Text.Substring(0, 30) + \"...\" : Text)}")]
        protected sealed class TemplateText : ITemplateItem
        {
            public TemplateText(string text)
            {
                Text = text;
            }

            public string Text { get; private set; }
            public TemplateItemType Type
            {
                get
                {
                    return TemplateItemType.Text;
                }
            }
        }

        #endregion
    }
}
