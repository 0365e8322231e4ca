/*
 * Runs a table-driven state machine that groups incoming records into file, cash letter, bundle,
 * item and image-view levels, picking each step from the current state and the record's type
 * number. Process pushes each record onto the shared m_input stack and pops until it is empty, so
 * a handler can re-queue its record, or push a synthesized record above it, to have it handled
 * again in the new state. Every transition sets m_previousState and m_state before its handler
 * runs, which lets SaveState and ReturnToSavedState step aside into S61 and later resume. Forward
 * items are linked to the credit item opened by the last deposit-marked type 25 record in the same
 * cash letter.
 */
using System;
using System.Collections.Generic;

namespace x9View.Parsers
{
    /// <summary>
    /// Class to represent the X9.37 file segmentation rules.
    /// </summary>
    internal class Canadian_ZALVOLOR : Parser
    {
        /// <summary>
        /// Each state is named after the record type that led into it. SXX absorbs everything after
        /// the file trailer or after a stray type 1 record. S61 is a side state for type 61 records
        /// and is left through the saved state.
        /// </summary>
        private enum ParserState
        {
            /// <summary>
            /// Start state: any record other than type 1 is routed to Missing_01 and the parser
            /// stays here.
            /// </summary>
            S00,
            S01,
            S10,
            S20,
            S25,
            S26,
            S27,
            S28,
            S31,
            S32,
            S33,
            S34,
            S35,
            S50_1,  // Item view detail descriptor;
            /// <summary>
            /// First image view data record of an item. From here only another 50, or a 54, 55 or
            /// 56 kept as-is, is accepted, so each item needs at least two view pairs before the
            /// next item or bundle control.
            /// </summary>
            S52_1,
            S50_2,  // Item view detail descriptor;
            /// <summary>
            /// Second and later view data of an item. This is the only view state that can start
            /// the next item (25 or 31), close the bundle (70) or enter S61.
            /// </summary>
            S52_2,
            S61,
            SXX
        }

        /// <summary>
        /// Keyed by (current state, record type number), with the value giving the next state and
        /// the handler to run. The key with number -1 is the fallback for any type not listed for
        /// that state, and every state in the table has one. Example: in S25 a type 28 record has
        /// no exact key, so (S25, -1) sends it to Missing_26 and moves to S26.
        /// </summary>
        private static Dictionary<StatePair<ParserState>, StateTransition<ParserState>> s_stateMachine =

            new Dictionary<StatePair<ParserState>, StateTransition<ParserState>>()
            {
                {new StatePair<ParserState>(ParserState.S00,  1), new StateTransition<ParserState>(ParserState.S01,   new StateDelegate(File_Begin))},
                {new StatePair<ParserState>(ParserState.S00, -1), new StateTransition<ParserState>(ParserState.S00,   new StateDelegate(Missing_01))},

                {new StatePair<ParserState>(ParserState.S01,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S01, 10), new StateTransition<ParserState>(ParserState.S10,  new StateDelegate(CashLetter_Begin))},
                {new StatePair<ParserState>(ParserState.S01, 61), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(SaveState))},
                {new StatePair<ParserState>(ParserState.S01, 64), new StateTransition<ParserState>(ParserState.S01,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S01, 68), new StateTransition<ParserState>(ParserState.S01,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S01, 99), new StateTransition<ParserState>(ParserState.SXX, new StateDelegate(File_End))},
                {new StatePair<ParserState>(ParserState.S01, -1), new StateTransition<ParserState>(ParserState.S01,   new StateDelegate(Missing_10))},

                {new StatePair<ParserState>(ParserState.S10, 10), new StateTransition<ParserState>(ParserState.S10,  new StateDelegate(Missing_90))},
                {new StatePair<ParserState>(ParserState.S10, 20), new StateTransition<ParserState>(ParserState.S20,  new StateDelegate(Bundle_Begin))},
                {new StatePair<ParserState>(ParserState.S10, 40), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S10, 41), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S10, 61), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(SaveState))},
                {new StatePair<ParserState>(ParserState.S10, 64), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S10, 68), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S10, 75), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S10, 85), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S10, 90), new StateTransition<ParserState>(ParserState.S01,   new StateDelegate(CashLetter_End))},
                {new StatePair<ParserState>(ParserState.S10, 99), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Missing_90))},
                {new StatePair<ParserState>(ParserState.S10, -1), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Missing_20))},

                {new StatePair<ParserState>(ParserState.S20,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S20, 25), new StateTransition<ParserState>(ParserState.S25,   new StateDelegate(ForwardItem_Begin))},
                {new StatePair<ParserState>(ParserState.S20, 26), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_ForwardItem))},
                {new StatePair<ParserState>(ParserState.S20, 27), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_ForwardItem))},
                {new StatePair<ParserState>(ParserState.S20, 28), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_ForwardItem))},
                {new StatePair<ParserState>(ParserState.S20, 31), new StateTransition<ParserState>(ParserState.S31,   new StateDelegate(ReturnItem_Begin))},
                {new StatePair<ParserState>(ParserState.S20, 32), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S20, 33), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S20, 34), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S20, 35), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S20, 50), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_Item))},
                {new StatePair<ParserState>(ParserState.S20, 52), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_Item))},
                {new StatePair<ParserState>(ParserState.S20, 54), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_Item))},
                {new StatePair<ParserState>(ParserState.S20, 55), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_Item))},
                {new StatePair<ParserState>(ParserState.S20, 56), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_Item))},
                {new StatePair<ParserState>(ParserState.S20, 61), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(SaveState))},
                {new StatePair<ParserState>(ParserState.S20, 64), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S20, 68), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S20, 70), new StateTransition<ParserState>(ParserState.S10,   new StateDelegate(Bundle_End))},
                {new StatePair<ParserState>(ParserState.S20, -1), new StateTransition<ParserState>(ParserState.S20,   new StateDelegate(Missing_70))},

                {new StatePair<ParserState>(ParserState.S25,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S25, 26), new StateTransition<ParserState>(ParserState.S26,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S25, -1), new StateTransition<ParserState>(ParserState.S26,   new StateDelegate(Missing_26))},

                {new StatePair<ParserState>(ParserState.S26,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S26, 26), new StateTransition<ParserState>(ParserState.S26,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S26, 27), new StateTransition<ParserState>(ParserState.S27,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S26, 28), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S26, -1), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Missing_28))},

                {new StatePair<ParserState>(ParserState.S27,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S27, 26), new StateTransition<ParserState>(ParserState.S27,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S27, 27), new StateTransition<ParserState>(ParserState.S27,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S27, 28), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S27, -1), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Missing_28))},

                {new StatePair<ParserState>(ParserState.S28,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S28, 26), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S28, 27), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S28, 28), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S28, 50), new StateTransition<ParserState>(ParserState.S50_1,   new StateDelegate(View_Detail))},
                {new StatePair<ParserState>(ParserState.S28, -1), new StateTransition<ParserState>(ParserState.S28,   new StateDelegate(Missing_50))},

                {new StatePair<ParserState>(ParserState.S31,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S31, 32), new StateTransition<ParserState>(ParserState.S32,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S31, -1), new StateTransition<ParserState>(ParserState.S31,   new StateDelegate(Missing_32))},

                {new StatePair<ParserState>(ParserState.S32,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S32, 32), new StateTransition<ParserState>(ParserState.S32,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S32, 33), new StateTransition<ParserState>(ParserState.S33,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S32, -1), new StateTransition<ParserState>(ParserState.S32,   new StateDelegate(Missing_33))},

                {new StatePair<ParserState>(ParserState.S33,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S33, 32), new StateTransition<ParserState>(ParserState.S33,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S33, 33), new StateTransition<ParserState>(ParserState.S33,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S33, 34), new StateTransition<ParserState>(ParserState.S34,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S33, 35), new StateTransition<ParserState>(ParserState.S35,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S33, 50), new StateTransition<ParserState>(ParserState.S50_1, new StateDelegate(View_Detail))},
                {new StatePair<ParserState>(ParserState.S33, -1), new StateTransition<ParserState>(ParserState.S33,   new StateDelegate(Missing_50))},

                {new StatePair<ParserState>(ParserState.S34,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S34, 32), new StateTransition<ParserState>(ParserState.S34,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S34, 33), new StateTransition<ParserState>(ParserState.S34,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S34, 34), new StateTransition<ParserState>(ParserState.S34,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S34, 35), new StateTransition<ParserState>(ParserState.S35,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S34, 50), new StateTransition<ParserState>(ParserState.S50_1, new StateDelegate(View_Detail))},
                {new StatePair<ParserState>(ParserState.S34, -1), new StateTransition<ParserState>(ParserState.S34,   new StateDelegate(Missing_50))},

                {new StatePair<ParserState>(ParserState.S35,  1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S35, 32), new StateTransition<ParserState>(ParserState.S35,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S35, 33), new StateTransition<ParserState>(ParserState.S35,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S35, 34), new StateTransition<ParserState>(ParserState.S35,   new StateDelegate(Item_OutOfOrder))},
                {new StatePair<ParserState>(ParserState.S35, 35), new StateTransition<ParserState>(ParserState.S35,   new StateDelegate(Item_Addendum))},
                {new StatePair<ParserState>(ParserState.S35, 50), new StateTransition<ParserState>(ParserState.S50_1, new StateDelegate(View_Detail))},
                {new StatePair<ParserState>(ParserState.S35, -1), new StateTransition<ParserState>(ParserState.S35,   new StateDelegate(Missing_50))},

                {new StatePair<ParserState>(ParserState.S50_1,  1), new StateTransition<ParserState>(ParserState.SXX,    new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S50_1, 52), new StateTransition<ParserState>(ParserState.S52_1,  new StateDelegate(View_Data))},
                {new StatePair<ParserState>(ParserState.S50_1, -1), new StateTransition<ParserState>(ParserState.S50_1,   new StateDelegate(Missing_52))},

                {new StatePair<ParserState>(ParserState.S52_1,  1), new StateTransition<ParserState>(ParserState.SXX,    new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S52_1, 50), new StateTransition<ParserState>(ParserState.S50_2,  new StateDelegate(View_Detail))},
                {new StatePair<ParserState>(ParserState.S52_1, 54), new StateTransition<ParserState>(ParserState.S52_1,  new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S52_1, 55), new StateTransition<ParserState>(ParserState.S52_1,  new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S52_1, 56), new StateTransition<ParserState>(ParserState.S52_1,  new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S52_1, -1), new StateTransition<ParserState>(ParserState.S52_1,  new StateDelegate(Missing_50))},

                {new StatePair<ParserState>(ParserState.S50_2,  1), new StateTransition<ParserState>(ParserState.SXX,    new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S50_2, 52), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(View_Data))},
                {new StatePair<ParserState>(ParserState.S50_2, -1), new StateTransition<ParserState>(ParserState.S50_2,   new StateDelegate(Missing_52))},

                {new StatePair<ParserState>(ParserState.S52_2,  1), new StateTransition<ParserState>(ParserState.SXX,    new StateDelegate(Error))},
                {new StatePair<ParserState>(ParserState.S52_2, 25), new StateTransition<ParserState>(ParserState.S25,    new StateDelegate(ForwardItem_Begin))},
                {new StatePair<ParserState>(ParserState.S52_2, 26), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_25))},
                {new StatePair<ParserState>(ParserState.S52_2, 27), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_25))},
                {new StatePair<ParserState>(ParserState.S52_2, 28), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_25))},
                {new StatePair<ParserState>(ParserState.S52_2, 31), new StateTransition<ParserState>(ParserState.S31,    new StateDelegate(ReturnItem_Begin))},
                {new StatePair<ParserState>(ParserState.S52_2, 32), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S52_2, 33), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S52_2, 34), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S52_2, 35), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_31))},
                {new StatePair<ParserState>(ParserState.S52_2, 50), new StateTransition<ParserState>(ParserState.S50_2,  new StateDelegate(View_Detail))},
                {new StatePair<ParserState>(ParserState.S52_2, 52), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_50))},
                {new StatePair<ParserState>(ParserState.S52_2, 54), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S52_2, 55), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S52_2, 56), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S52_2, 61), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(SaveState))},
                {new StatePair<ParserState>(ParserState.S52_2, 70), new StateTransition<ParserState>(ParserState.S10,    new StateDelegate(Bundle_End))},
                {new StatePair<ParserState>(ParserState.S52_2, -1), new StateTransition<ParserState>(ParserState.S52_2,  new StateDelegate(Missing_70))},

                {new StatePair<ParserState>(ParserState.S61, 50), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S61, 52), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S61, 54), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S61, 55), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S61, 56), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S61, 61), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(Keep))},
                {new StatePair<ParserState>(ParserState.S61, -1), new StateTransition<ParserState>(ParserState.S61, new StateDelegate(ReturnToSavedState))},

                {new StatePair<ParserState>(ParserState.SXX, -1), new StateTransition<ParserState>(ParserState.SXX,   new StateDelegate(Error))}

            };

        /// <summary>
        /// Current state. Process changes it before the handler runs, and ReturnToSavedState may
        /// overwrite it again inside the handler.
        /// </summary>
        private ParserState m_state;
        /// <summary>
        /// State in effect before the most recent transition. SaveState reads it because, by the
        /// time SaveState runs, m_state already holds S61.
        /// </summary>
        private ParserState m_previousState;
        /// <summary>
        /// Written only by SaveState and read only by ReturnToSavedState, so it holds the state
        /// that was active when the current run of 61-group records began.
        /// </summary>
        private ParserState m_savedState;
        /// <summary>
        /// Credit item that following forward items are attached to. It is cleared at each cash
        /// letter header and replaced by each deposit-marked 25. It is not reset at bundle
        /// boundaries, so it carries across bundles in the same cash letter.
        /// </summary>
        private x9CreditItem m_creditItem;

        public Canadian_ZALVOLOR(ImageFile imageFile)
            : base(imageFile)
        {
            // Parsing must begin with a type 1 file header. Until one arrives, every record goes
            // through Missing_01 and the state stays S00.
            m_state = ParserState.S00;
        }

        /// <summary>
        /// Handles one incoming record plus every record that handlers push while processing it.
        /// The method returns only after the stack is empty, so handler re-queues all finish within
        /// a single call.
        /// </summary>
        public override void Process(BaseRecord rec)
        {
            // The record goes through the same stack that handlers use, so the loop below treats
            // the original record and any re-queued or synthesized records the same way.
            m_input.Push(rec);
            do
            {
                // The most recently pushed record is taken first. A handler that pushes the
                // original record and then a synthesized one therefore has the synthesized record
                // processed first.
                BaseRecord input = m_input.Pop();

                // Type 00 records skip the state machine entirely: they are kept under the current
                // object and leave m_state unchanged.
                if (input is Record00)
                {
                    Keep(this, rec);
                }
                else
                {
                    // Exact match on the current state and the record's type number is tried
                    // first.
                    StatePair<ParserState> key = new StatePair<ParserState>(m_state, input.RecordNumber);
                    StateTransition<ParserState> transit;
                    if (!s_stateMachine.TryGetValue(key, out transit))
                    {
                        // Fall back to the state's catch-all entry. Every state in the table
                        // defines one, so transit is only null if the table loses such an entry.
                        key = new StatePair<ParserState>(m_state, -1);
                        s_stateMachine.TryGetValue(key, out transit);  // Check for universal error transition;
                    }

                    if (transit != null)
                    {
                        // Both fields are set before the handler runs, so a handler sees the new
                        // state in m_state and the old one in m_previousState. Example: a type 61
                        // in S20 arrives in SaveState with m_state S61 and m_previousState S20.
                        m_previousState = m_state;
                        m_state = transit.State;
                        // A handler may push records, which makes the loop run again, or overwrite
                        // m_state, as ReturnToSavedState does.
                        transit.Function?.Invoke(this, input);
                    }
                    else
                    {
                        // Undefined Transition;
                        Console.WriteLine("ERROR");
                    }
                }
            } while (m_input.Count > 0);
        }

        /// <summary>
        /// Nothing is flushed at end of input. Any open cash letter, bundle or item is left as it
        /// is.
        /// </summary>
        public override void End()
        {
        }

        //
        // X9.37 specific Processing Functions
        //
        protected static void CashLetter_Begin(Parser parser, BaseRecord rec)
        {
            // The stored credit item belongs to one cash letter. Clearing it here makes forward
            // items in a new cash letter report a missing credit item until a deposit-marked 25
            // appears.
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            p.m_creditItem = null;
            Parser.CashLetter_Begin(parser, rec);
        }

        /// <summary>
        /// Splits type 25 records into deposit records and ordinary forward items. A record is a
        /// deposit when the routing number ends in "-003" and the two characters after the first
        /// '/' in the on-us field are "51" or "89". Example: on-us "1234/51..." has its slash at
        /// index 4; 4 + 3 = 7 is within the length, and characters 5 and 6 give "51". In both cases
        /// the state machine has already moved to S25, so a deposit still expects its 26 addenda. A
        /// record that is not a Record25 does nothing here.
        /// </summary>
        protected static void ForwardItem_Begin(Parser parser, BaseRecord rec)
        {
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            Record25 rec25 = rec as Record25;
            if (rec25 != null)
            {
                // The check digit is appended only when it is held separately, so the "-003"
                // suffix test runs on the full routing string.
                string bankRouting = rec25.PayorBankRoutingNumber;
                if (rec25.HasSeparatePayorBankCheckDigit)
                {
                    bankRouting += rec25.PayorBankRoutingNumberCheckDigit;
                }
                string onUs = rec25.OnUs;
                if (bankRouting.EndsWith("-003"))
                {
                    int findSlash = onUs.IndexOf('/');
                    // Makes sure two characters follow the slash before Substring is called. A
                    // slash at or near the end of the field falls through to normal forward-item
                    // handling.
                    if (findSlash >= 0 && findSlash + 3 <= onUs.Length)
                    {
                        string marker = onUs.Substring(findSlash + 1, 2);
                        if (marker == "51" || marker == "89")
                        {
                            Deposit_Begin(parser, rec);
                            // The deposit becomes the credit item for later forward items. If
                            // CurrentObject is not an x9CreditItem, the "as" cast stores null, and
                            // following items log ItemWithNoCreditItem.
                            p.m_creditItem = p.CurrentObject as x9CreditItem;
                            return;
                        }
                    }
                }

                // Ordinary items are built with the current credit item, which may be null. The
                // calculated amount is then set from the record's own amount field.
                Parser.ForwardItem_Begin(parser, rec, p.m_creditItem);
                ((Record25)rec).Amount_Calculated = rec25.Amount;
                // The item is still created without a credit item; the problem is only logged
                // against the record.
                if (p.m_creditItem == null)
                {
                    rec25.LogParseError(6400, ampCode.ItemWithNoCreditItem, null, false);
                }
            }
        }

        /// <summary>
        /// Called in S20 when a 26, 27 or 28 addendum arrives with no 25 before it. A type 25 is
        /// synthesized from the file's standard and pushed above the original, so the loop first
        /// runs (S20, 25) to start an item in S25, then handles the addendum in that item.
        /// </summary>
        protected static void Missing_ForwardItem(Parser parser, BaseRecord rec)
        {
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            // The second argument to GetRecord is passed as true. The returned record is cast
            // straight to Record25, so the standard must supply that type for "25".
            Record25 rec25 = (Record25)p.ImageFile.Standard.GetRecord("25", true);
            p.m_input.Push(rec);
            p.m_input.Push(rec25);
        }

        /// <summary>
        /// Used in S20 when view records (50, 52, 54, 55, 56) come before any item. Bundles whose
        /// CollectionType is 3 get a synthesized 31 to start a return item; every other collection
        /// type gets a synthesized 25.
        /// </summary>
        protected static void Missing_Item(Parser parser, BaseRecord rec)
        {
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            // In S20 the current object is taken to be the open bundle. A CurrentObject that is
            // not an x9Bundle would make this cast throw.
            if (((x9Bundle)parser.CurrentObject).CollectionType == 3)
            {
                Record31 rec31 = (Record31)p.ImageFile.Standard.GetRecord("31", true);
                p.m_input.Push(rec);
                p.m_input.Push(rec31);
            }
            else
            {
                Missing_ForwardItem(parser, rec);
            }
        }

        /// <summary>
        /// Reached from S26 or S27 when a record other than the listed addenda arrives. The table
        /// has already moved to S28, and the record is pushed back to be re-evaluated there.
        /// Example: a 50 after a 26 goes S26 -&gt; S28 through this handler, then (S28, 50) starts
        /// the first image view.
        /// </summary>
        protected static void Missing_28(Parser parser, BaseRecord rec)
        {
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            if (parser.CurrentObject is x9ForwardItem)
            {
                // The error is logged only when the open object is a forward item. Otherwise (for
                // example an open deposit) the missing 28 is passed over without a log entry.
                parser.CurrentObject.Header.LogParseError(6400, ampCode.RecordMissing, new object[] { "28" }, true);
            }
            // Without this push the triggering record would be lost, because the table has already
            // switched states and the loop only continues while records remain on the stack.
            p.m_input.Push(rec);
        }

        /// <summary>
        /// Reached from S25 when anything other than a 26 follows a 25. The table moves to S26 and
        /// the record is re-queued, so a 27 or 28 is then accepted in the new state.
        /// </summary>
        protected static void Missing_26(Parser parser, BaseRecord rec)
        {
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            if (parser.CurrentObject is x9ForwardItem)
            {
                parser.CurrentObject.Header.LogParseError(6400, ampCode.RecordMissing, new object[] { "26" }, true);
            }
            p.m_input.Push(rec);
        }

        /// <summary>
        /// Records the parser does not model are attached as children of the current object,
        /// reported through m_recordProcessed, and flagged as unsupported. This handler never
        /// changes state or touches the stack.
        /// </summary>
        protected static void Keep(Parser parser, BaseRecord rec)
        {
            if (parser.CurrentObject != null)
            {
                // If nothing is open yet, for example a 64 or 68 directly after the file header,
                // the record is reported but not attached to any object.
                parser.CurrentObject.AddChild(rec);
            }
            parser.m_recordProcessed(rec);
            rec.IsSupported = false;
        }

        /// <summary>
        /// Entry into S61 from S01, S10, S20 or S52_2. The state left is remembered and the 61 is
        /// pushed back, so it is handled again as (S61, 61) and kept.
        /// </summary>
        protected static void SaveState(Parser parser, BaseRecord rec)
        {
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            // m_previousState is used here because m_state was already set to S61 before this
            // handler ran.
            p.m_savedState = p.m_previousState;
            p.m_input.Push(rec);
        }

        /// <summary>
        /// Runs on the first record after a 61-group that is not a 50, 52, 54, 55, 56 or 61. It
        /// restores the remembered state and re-queues the record there. Example: S20, then 61, 50,
        /// 52, then 70: the 61, 50 and 52 are kept in S61, the 70 restores S20, and (S20, 70)
        /// closes the bundle into S10.
        /// </summary>
        protected static void ReturnToSavedState(Parser parser, BaseRecord rec)
        {
            Canadian_ZALVOLOR p = (Canadian_ZALVOLOR)parser;
            // This overwrites the S61 that Process set just before calling the handler, so the
            // re-queued record is looked up under the saved state.
            p.m_state = p.m_savedState;
            p.m_input.Push(rec);
        }

        /// <summary>
        /// Does nothing. Records routed to SXX are neither attached nor reported, and because SXX
        /// maps every type back to itself through Error, all later records are dropped the same
        /// way.
        /// </summary>
        protected static void Error(Parser parser, BaseRecord rec)
        {
        }
    }
}
