namespace IsolatedTransceiver_NewDesign
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Raised through OnFirstNameUpdatedSPIInputTR. Add and remove keep nameUpdatedSPIInputTR current without a
        /// lock, so handlers can be attached or detached from any thread.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsSPIInputTR> FirstNameUpdatedSPIInputTR
        {
            add
            {
                // The field is read once into a local; each retry works from the list
                // CompareExchange returned, never from a second read of nameUpdatedSPIInputTR.
                EventHandler<NameUpdatedEventArgsSPIInputTR> handler = nameUpdatedSPIInputTR;
                EventHandler<NameUpdatedEventArgsSPIInputTR> comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Combine never changes comparand; it returns a new list. With
                    // comparand null it returns value itself, so the first subscriber needs no
                    // special case. A null value leaves the list as it was.
                    EventHandler<NameUpdatedEventArgsSPIInputTR> value2 = (EventHandler<NameUpdatedEventArgsSPIInputTR>)Delegate.Combine(comparand, value);
                    // CompareExchange stores value2 only if nameUpdatedSPIInputTR still equals comparand, and always
                    // returns what nameUpdatedSPIInputTR held before. If another thread changed nameUpdatedSPIInputTR in between, that
                    // newer list comes back, the loop rebuilds from it, and neither subscription
                    // is lost.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPIInputTR>>(ref nameUpdatedSPIInputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsSPIInputTR> handler = nameUpdatedSPIInputTR;
                EventHandler<NameUpdatedEventArgsSPIInputTR> comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove takes out only the last occurrence of value. A handler added
                    // twice must be removed twice before it stops running. Removing a handler that
                    // is not in the list returns comparand unchanged, so the exchange succeeds and
                    // nothing happens. Removing the only handler yields null, which sends nameUpdatedSPIInputTR back
                    // to its empty state.
                    EventHandler<NameUpdatedEventArgsSPIInputTR> value2 = (EventHandler<NameUpdatedEventArgsSPIInputTR>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPIInputTR>>(ref nameUpdatedSPIInputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Derived forms can override this to add work before or after raising, or to suppress it.
        /// An override that skips the base call stops every subscriber from being told.
        /// </summary>
        protected virtual void OnFirstNameUpdatedSPIInputTR(NameUpdatedEventArgsSPIInputTR e)
        {
			// The field is copied to a local before the null test. Another thread may remove the
			// last handler between the test and the call, and this local still holds the list that
			// was checked. Delegates cannot be changed in place, so the copied list stays the same
			// during the call.
			EventHandler<NameUpdatedEventArgsSPIInputTR> firstNameUpdatedSPIInputTREvent = this.nameUpdatedSPIInputTR;
            // With no subscribers the field is null and nothing runs; raising with no listeners is
            // not an error.
            if (firstNameUpdatedSPIInputTREvent != null)
            {
                // Handlers run in subscription order on the calling thread, and this call waits
                // for all of them. A handler subscribed twice runs twice. If one handler throws,
                // the handlers after it are skipped and the exception reaches the caller.
                firstNameUpdatedSPIInputTREvent(this, e);
            }
        }

        /// <summary>
        /// Uses the lock-free add and remove shown for the first event, with nameUpdatedOutputTR as its list.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsOutputTR> FirstNameUpdatedOutputTR
        {
            add
            {
                EventHandler<NameUpdatedEventArgsOutputTR> handler = nameUpdatedOutputTR;
                EventHandler<NameUpdatedEventArgsOutputTR> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsOutputTR> value2 = (EventHandler<NameUpdatedEventArgsOutputTR>)Delegate.Combine(comparand, value);
                    // Same retry rule as the first event: the change to nameUpdatedOutputTR is stored only if no
                    // other thread replaced the list since it was read.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsOutputTR>>(ref nameUpdatedOutputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsOutputTR> handler = nameUpdatedOutputTR;
                EventHandler<NameUpdatedEventArgsOutputTR> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsOutputTR> value2 = (EventHandler<NameUpdatedEventArgsOutputTR>)Delegate.Remove(comparand, value);
                    // Removal follows the same rules: the last occurrence goes, a missing handler
                    // is ignored, and an emptied list becomes null.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsOutputTR>>(ref nameUpdatedOutputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedOutputTR(NameUpdatedEventArgsOutputTR e)
        {
			// The local copy keeps the null test and the call on the same list.
			EventHandler<NameUpdatedEventArgsOutputTR> firstNameUpdatedOutputTREvent = this.nameUpdatedOutputTR;
            if (firstNameUpdatedOutputTREvent != null)
            {
                firstNameUpdatedOutputTREvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with nameUpdatedSPIMaxSpeed_textBox as its list.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> FirstNameUpdatedSPIMaxSpeed_textBox
        {
            add
            {
                EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> handler = nameUpdatedSPIMaxSpeed_textBox;
                EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> value2 = (EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedSPIMaxSpeed_textBox.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox>>(ref nameUpdatedSPIMaxSpeed_textBox, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> handler = nameUpdatedSPIMaxSpeed_textBox;
                EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> value2 = (EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox>>(ref nameUpdatedSPIMaxSpeed_textBox, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedSPIMaxSpeed_textBox(NameUpdatedEventArgsSPIMaxSpeed_textBox e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsSPIMaxSpeed_textBox> firstNameUpdatedSPIMaxSpeed_textBoxEvent = this.nameUpdatedSPIMaxSpeed_textBox;
            if (firstNameUpdatedSPIMaxSpeed_textBoxEvent != null)
            {
                firstNameUpdatedSPIMaxSpeed_textBoxEvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with nameUpdatedSPI_LSBFirst as its list.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsSPI_LSBFirst> FirstNameUpdatedSPI_LSBFirst
        {
            add
            {
                EventHandler<NameUpdatedEventArgsSPI_LSBFirst> handler = nameUpdatedSPI_LSBFirst;
                EventHandler<NameUpdatedEventArgsSPI_LSBFirst> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPI_LSBFirst> value2 = (EventHandler<NameUpdatedEventArgsSPI_LSBFirst>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedSPI_LSBFirst.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPI_LSBFirst>>(ref nameUpdatedSPI_LSBFirst, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsSPI_LSBFirst> handler = nameUpdatedSPI_LSBFirst;
                EventHandler<NameUpdatedEventArgsSPI_LSBFirst> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPI_LSBFirst> value2 = (EventHandler<NameUpdatedEventArgsSPI_LSBFirst>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPI_LSBFirst>>(ref nameUpdatedSPI_LSBFirst, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedSPI_LSBFirst(NameUpdatedEventArgsSPI_LSBFirst e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsSPI_LSBFirst> firstNameUpdatedSPI_LSBFirstEvent = this.nameUpdatedSPI_LSBFirst;
            if (firstNameUpdatedSPI_LSBFirstEvent != null)
            {
                firstNameUpdatedSPI_LSBFirstEvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with nameUpdatedSPI_WordSize as its list.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsSPI_WordSize> FirstNameUpdatedSPI_WordSize
        {
            add
            {
                EventHandler<NameUpdatedEventArgsSPI_WordSize> handler = nameUpdatedSPI_WordSize;
                EventHandler<NameUpdatedEventArgsSPI_WordSize> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPI_WordSize> value2 = (EventHandler<NameUpdatedEventArgsSPI_WordSize>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedSPI_WordSize.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPI_WordSize>>(ref nameUpdatedSPI_WordSize, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsSPI_WordSize> handler = nameUpdatedSPI_WordSize;
                EventHandler<NameUpdatedEventArgsSPI_WordSize> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPI_WordSize> value2 = (EventHandler<NameUpdatedEventArgsSPI_WordSize>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPI_WordSize>>(ref nameUpdatedSPI_WordSize, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedSPI_WordSize(NameUpdatedEventArgsSPI_WordSize e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsSPI_WordSize> firstNameUpdatedSPI_WordSizeEvent = this.nameUpdatedSPI_WordSize;
            if (firstNameUpdatedSPI_WordSizeEvent != null)
            {
                firstNameUpdatedSPI_WordSizeEvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with nameUpdatedSPI_MODE as its list.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsSPI_MODE> FirstNameUpdatedSPI_MODE
        {
            add
            {
                EventHandler<NameUpdatedEventArgsSPI_MODE> handler = nameUpdatedSPI_MODE;
                EventHandler<NameUpdatedEventArgsSPI_MODE> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPI_MODE> value2 = (EventHandler<NameUpdatedEventArgsSPI_MODE>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedSPI_MODE.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPI_MODE>>(ref nameUpdatedSPI_MODE, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsSPI_MODE> handler = nameUpdatedSPI_MODE;
                EventHandler<NameUpdatedEventArgsSPI_MODE> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsSPI_MODE> value2 = (EventHandler<NameUpdatedEventArgsSPI_MODE>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsSPI_MODE>>(ref nameUpdatedSPI_MODE, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedSPI_MODE(NameUpdatedEventArgsSPI_MODE e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsSPI_MODE> firstNameUpdatedSPI_MODEEvent = this.nameUpdatedSPI_MODE;
            if (firstNameUpdatedSPI_MODEEvent != null)
            {
                firstNameUpdatedSPI_MODEEvent(this, e);
            }
        }

        /// <summary>
        /// The six GPIO enable events each keep their own list, nameUpdatedGPIOEnable1 through nameUpdatedGPIOEnable6. Subscribing to one
        /// never delivers changes of another.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgsGPIOEnable1> FirstNameUpdatedGPIOEnable1
        {
            add
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable1> handler = nameUpdatedGPIOEnable1;
                EventHandler<NameUpdatedEventArgsGPIOEnable1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable1> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable1>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedGPIOEnable1.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable1>>(ref nameUpdatedGPIOEnable1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable1> handler = nameUpdatedGPIOEnable1;
                EventHandler<NameUpdatedEventArgsGPIOEnable1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable1> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable1>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable1>>(ref nameUpdatedGPIOEnable1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedGPIOEnable1(NameUpdatedEventArgsGPIOEnable1 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsGPIOEnable1> firstNameUpdatedGPIOEnable1Event = this.nameUpdatedGPIOEnable1;
            if (firstNameUpdatedGPIOEnable1Event != null)
            {
                firstNameUpdatedGPIOEnable1Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgsGPIOEnable2> FirstNameUpdatedGPIOEnable2
        {
            add
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable2> handler = nameUpdatedGPIOEnable2;
                EventHandler<NameUpdatedEventArgsGPIOEnable2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable2> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable2>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedGPIOEnable2.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable2>>(ref nameUpdatedGPIOEnable2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable2> handler = nameUpdatedGPIOEnable2;
                EventHandler<NameUpdatedEventArgsGPIOEnable2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable2> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable2>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable2>>(ref nameUpdatedGPIOEnable2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedGPIOEnable2(NameUpdatedEventArgsGPIOEnable2 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsGPIOEnable2> firstNameUpdatedGPIOEnable2Event = this.nameUpdatedGPIOEnable2;
            if (firstNameUpdatedGPIOEnable2Event != null)
            {
                firstNameUpdatedGPIOEnable2Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgsGPIOEnable3> FirstNameUpdatedGPIOEnable3
        {
            add
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable3> handler = nameUpdatedGPIOEnable3;
                EventHandler<NameUpdatedEventArgsGPIOEnable3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable3> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable3>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedGPIOEnable3.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable3>>(ref nameUpdatedGPIOEnable3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable3> handler = nameUpdatedGPIOEnable3;
                EventHandler<NameUpdatedEventArgsGPIOEnable3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable3> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable3>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable3>>(ref nameUpdatedGPIOEnable3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedGPIOEnable3(NameUpdatedEventArgsGPIOEnable3 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsGPIOEnable3> firstNameUpdatedGPIOEnable3Event = this.nameUpdatedGPIOEnable3;
            if (firstNameUpdatedGPIOEnable3Event != null)
            {
                firstNameUpdatedGPIOEnable3Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgsGPIOEnable4> FirstNameUpdatedGPIOEnable4
        {
            add
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable4> handler = nameUpdatedGPIOEnable4;
                EventHandler<NameUpdatedEventArgsGPIOEnable4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable4> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable4>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedGPIOEnable4.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable4>>(ref nameUpdatedGPIOEnable4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable4> handler = nameUpdatedGPIOEnable4;
                EventHandler<NameUpdatedEventArgsGPIOEnable4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable4> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable4>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable4>>(ref nameUpdatedGPIOEnable4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedGPIOEnable4(NameUpdatedEventArgsGPIOEnable4 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsGPIOEnable4> firstNameUpdatedGPIOEnable4Event = this.nameUpdatedGPIOEnable4;
            if (firstNameUpdatedGPIOEnable4Event != null)
            {
                firstNameUpdatedGPIOEnable4Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgsGPIOEnable5> FirstNameUpdatedGPIOEnable5
        {
            add
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable5> handler = nameUpdatedGPIOEnable5;
                EventHandler<NameUpdatedEventArgsGPIOEnable5> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable5> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable5>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedGPIOEnable5.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable5>>(ref nameUpdatedGPIOEnable5, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable5> handler = nameUpdatedGPIOEnable5;
                EventHandler<NameUpdatedEventArgsGPIOEnable5> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable5> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable5>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable5>>(ref nameUpdatedGPIOEnable5, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedGPIOEnable5(NameUpdatedEventArgsGPIOEnable5 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsGPIOEnable5> firstNameUpdatedGPIOEnable5Event = this.nameUpdatedGPIOEnable5;
            if (firstNameUpdatedGPIOEnable5Event != null)
            {
                firstNameUpdatedGPIOEnable5Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgsGPIOEnable6> FirstNameUpdatedGPIOEnable6
        {
            add
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable6> handler = nameUpdatedGPIOEnable6;
                EventHandler<NameUpdatedEventArgsGPIOEnable6> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable6> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable6>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdatedGPIOEnable6.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable6>>(ref nameUpdatedGPIOEnable6, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgsGPIOEnable6> handler = nameUpdatedGPIOEnable6;
                EventHandler<NameUpdatedEventArgsGPIOEnable6> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgsGPIOEnable6> value2 = (EventHandler<NameUpdatedEventArgsGPIOEnable6>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgsGPIOEnable6>>(ref nameUpdatedGPIOEnable6, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdatedGPIOEnable6(NameUpdatedEventArgsGPIOEnable6 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgsGPIOEnable6> firstNameUpdatedGPIOEnable6Event = this.nameUpdatedGPIOEnable6;
            if (firstNameUpdatedGPIOEnable6Event != null)
            {
                firstNameUpdatedGPIOEnable6Event(this, e);
            }
        }

        /// <summary>
        /// The four numbered events each keep their own list, nameUpdated1 through nameUpdated4, and follow the same
        /// add, remove and raise rules.
        /// </summary>
        public event EventHandler<NameUpdatedEventArgs1> FirstNameUpdated1
        {
            add
            {
                EventHandler<NameUpdatedEventArgs1> handler = nameUpdated1;
                EventHandler<NameUpdatedEventArgs1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs1> value2 = (EventHandler<NameUpdatedEventArgs1>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdated1.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs1>>(ref nameUpdated1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgs1> handler = nameUpdated1;
                EventHandler<NameUpdatedEventArgs1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs1> value2 = (EventHandler<NameUpdatedEventArgs1>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs1>>(ref nameUpdated1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdated1(NameUpdatedEventArgs1 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgs1> firstNameUpdated1Event = this.nameUpdated1;
            if (firstNameUpdated1Event != null)
            {
                firstNameUpdated1Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgs2> FirstNameUpdated2
        {
            add
            {
                EventHandler<NameUpdatedEventArgs2> handler = nameUpdated2;
                EventHandler<NameUpdatedEventArgs2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs2> value2 = (EventHandler<NameUpdatedEventArgs2>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdated2.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs2>>(ref nameUpdated2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgs2> handler = nameUpdated2;
                EventHandler<NameUpdatedEventArgs2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs2> value2 = (EventHandler<NameUpdatedEventArgs2>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs2>>(ref nameUpdated2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdated2(NameUpdatedEventArgs2 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgs2> firstNameUpdated2Event = this.nameUpdated2;
            if (firstNameUpdated2Event != null)
            {
                firstNameUpdated2Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgs3> FirstNameUpdated3
        {
            add
            {
                EventHandler<NameUpdatedEventArgs3> handler = nameUpdated3;
                EventHandler<NameUpdatedEventArgs3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs3> value2 = (EventHandler<NameUpdatedEventArgs3>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdated3.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs3>>(ref nameUpdated3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgs3> handler = nameUpdated3;
                EventHandler<NameUpdatedEventArgs3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs3> value2 = (EventHandler<NameUpdatedEventArgs3>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs3>>(ref nameUpdated3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdated3(NameUpdatedEventArgs3 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgs3> firstNameUpdated3Event = this.nameUpdated3;
            if (firstNameUpdated3Event != null)
            {
                firstNameUpdated3Event(this, e);
            }
        }

        public event EventHandler<NameUpdatedEventArgs4> FirstNameUpdated4
        {
            add
            {
                EventHandler<NameUpdatedEventArgs4> handler = nameUpdated4;
                EventHandler<NameUpdatedEventArgs4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs4> value2 = (EventHandler<NameUpdatedEventArgs4>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to nameUpdated4.
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs4>>(ref nameUpdated4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<NameUpdatedEventArgs4> handler = nameUpdated4;
                EventHandler<NameUpdatedEventArgs4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<NameUpdatedEventArgs4> value2 = (EventHandler<NameUpdatedEventArgs4>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<NameUpdatedEventArgs4>>(ref nameUpdated4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        protected virtual void OnFirstNameUpdated4(NameUpdatedEventArgs4 e)
        {
			// The local copy guards against the last handler leaving between the test and the
			// call.
			EventHandler<NameUpdatedEventArgs4> firstNameUpdated4Event = this.nameUpdated4;
            if (firstNameUpdated4Event != null)
            {
                firstNameUpdated4Event(this, e);
            }
        }

    }
}
