/*
 * Drives a character-by-character state machine over either a string or a TextReader, keeping the
 * current state, position and character. Subclasses supply the machine by overriding
 * IsValidTransition and by using the protected transition helpers, which change State only when it
 * equals their fromState and input remains. Parse reads the first character with Move and then
 * calls IsValidTransition repeatedly. The loop never advances by itself, so the override must call
 * Move to make progress, and returning true or reaching AcceptState stops the loop.
 */
using System;
using System.IO;

namespace Branorex.Business.Document
{
    public class Parser
    {
        /// <summary>
        /// The constructor sets State to InitialState, but Parse does not reset it, so a reused
        /// parser continues from its last state unless State is assigned.
        /// </summary>
        public static readonly int InitialState = -1;
        public static readonly int AcceptState = -2;
        private TextReader reader;
        private string text;
        private int state;
        private int position;
        private char character;
        private bool endOfStream;

        public Parser()
        {
            // Starts at -1 so that the first Move lands on index 0.
            this.Position = -1;
            this.state = InitialState;
        }

        public int State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
            }
        }

        public int Position
        {
            get
            {
                return this.position;
            }
            private set
            {
                this.position = value;
            }
        }

        public char Character
        {
            get
            {
                return this.character;
            }
            private set
            {
                this.character = value;
            }
        }

        protected bool ReaderEndOfStream
        {
            get
            {
                return this.endOfStream;
            }
            private set
            {
                this.endOfStream = value;
            }
        }

        /// <summary>
        /// Advances one character. In string mode over "ab", three Moves from -1 reach Position 2,
        /// which equals the length and sets the end flag; at the end Character keeps its last
        /// value.
        /// </summary>
        public void Move()
        {
            this.Position++;
            if (this.text == null)
            {
                // In reader mode each call reads one character, and a read returning zero
                // characters marks the end.
                char[] buffer = new char[1];
                if (this.reader.Read(buffer, 0, 1) == 0)
                {
                    this.ReaderEndOfStream = true;
                }
                else
                {
                    this.Character = buffer[0];
                }
            }
            else
            {
                this.ReaderEndOfStream = this.Position == this.text.Length;
                if (!this.ReaderEndOfStream)
                {
                    this.Character = this.text[this.Position];
                }
            }
        }

        /// <summary>
        /// True only when input is exhausted and the machine is in expectedState, which suits a
        /// final check from IsValidTransition.
        /// </summary>
        protected bool IsAtEndInState(int expectedState)
        {
            if (!this.ReaderEndOfStream)
            {
                return false;
            }
            return (this.state == expectedState);
        }

        /// <summary>
        /// Moves from fromState to toState without looking at the character; once input has ended
        /// it does nothing and returns false.
        /// </summary>
        protected bool AdvanceState(int fromState, int toState)
        {
            if (!this.ReaderEndOfStream && (fromState == this.state))
            {
                this.state = toState;
                return true;
            }
            return false;
        }

        protected bool TransitionOnCharacterIn(int fromState, string characters, int toState)
        {
            if (!this.ReaderEndOfStream && (fromState == this.state))
            {
                // Matches when the current character is any of the characters in the given string.
                if (-1 != characters.IndexOf(this.Character))
                {
                    this.state = toState;
                    return true;
                }
            }
            return false;
        }

        protected bool TransitionOnCharacter(int fromState, char expected, int toState)
        {
            if (!this.ReaderEndOfStream && (fromState == this.state))
            {
                if (expected == this.Character)
                {
                    this.state = toState;
                    return true;
                }
            }
            return false;
        }

        public void Parse(string input)
        {
            this.text = input;
            this.reader = null;
            this.Parse('\0', -1);
        }

        public void Parse(TextReader input)
        {
            this.text = null;
            this.reader = input;
            this.Parse('\0', -1);
        }

        /// <summary>
        /// The base version returns true, which ends the Parse loop right after the first character
        /// is read.
        /// </summary>
        protected virtual bool IsValidTransition(int currentState, char currentCharacter)
        {
            return true;
        }

        /// <summary>
        /// Only a startPosition of -1 makes it read the first character itself; any other value
        /// takes startCharacter as the current character at that position.
        /// </summary>
        protected void Parse(char startCharacter, int startPosition)
        {
            this.Character = startCharacter;
            this.Position = startPosition;
            // Clears an end flag left over from an earlier run.
            this.ReaderEndOfStream = false;
            if (-1 == this.Position)
            {
                this.Move();
            }
            while (!this.ReaderEndOfStream)
            {
                // AcceptState is checked before the subclass is called, so a machine that has
                // reached it stops without another call.
                if ((this.state == AcceptState) || IsValidTransition(this.state, this.Character))
                {
                    break;
                }
            }
            if ((this.ReaderEndOfStream && (this.state != AcceptState)))
            {
                 // Once input ends without reaching AcceptState, this one last call, whose result
                 // is ignored, lets the subclass react to the end, for example through
                 // IsAtEndInState.
                 IsValidTransition(this.state, this.Character);
            }
        }
    }
}
