/*
 * Declares sixteen setting-updated events on the form, each with its own delegate field and a
 * protected virtual method that raises it. Every add and remove accessor builds a new handler list
 * with Delegate.Combine or Delegate.Remove. It stores that list through
 * Interlocked.CompareExchange only if the field still holds the list it read, and otherwise
 * retries from the newer list. Delegate lists are immutable, so readers see either the old list or
 * the new one, never a partial edit. Each raise method snapshots its field once, does nothing when
 * it is null, and otherwise runs the handlers synchronously on the calling thread. The events
 * share no state.
 */
namespace IsolatedTransceiver_NewDesign
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ConfigurationLoadInterface : Form
    {
        /// <summary>
        /// Raised through OnSettingUpdatedSPIInputTR. Add and remove keep settingUpdatedSPIInputTR current without a
        /// lock, so handlers can be attached or detached from any thread.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsSPIInputTR> SettingUpdatedSPIInputTR
        {
            // Runs on whichever thread subscribes and takes no lock. Two threads adding at once do
            // not block each other; the one whose exchange loses just makes another pass.
            add
            {
                // The field is read once into a local; each retry works from the list
                // CompareExchange returned, never from a second read of settingUpdatedSPIInputTR.
                EventHandler<SettingUpdatedEventArgsSPIInputTR> handler = settingUpdatedSPIInputTR;
                // Declared outside the loop because the loop condition needs the exact list the
                // last attempt expected to replace.
                EventHandler<SettingUpdatedEventArgsSPIInputTR> comparand;
                // Each pass is one attempt. A pass repeats only when some other add or remove
                // stored a different list after this one was read, so with no contention the body
                // runs once.
                do
                {
                    // Fixing comparand at the start of the pass keeps the new list and the
                    // expected old value built from the same object.
                    comparand = handler;
                    // Combine leaves comparand untouched and returns a new list with value
                    // appended at the end. Combine(null, A) is A itself, and Combine(A, B) is a
                    // two-entry list that runs A then B. When value is null, comparand itself
                    // comes back, so the exchange stores the same list and nothing changes.
                    EventHandler<SettingUpdatedEventArgsSPIInputTR> value2 = (EventHandler<SettingUpdatedEventArgsSPIInputTR>)Delegate.Combine(comparand, value);
                    // CompareExchange stores value2 only if settingUpdatedSPIInputTR still equals comparand, and always
                    // returns what settingUpdatedSPIInputTR held before. If another thread changed settingUpdatedSPIInputTR in between, that
                    // newer list comes back, the loop rebuilds from it, and neither subscription
                    // is lost.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPIInputTR>>(ref settingUpdatedSPIInputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            // Takes one subscription out with the same retry scheme as add. The list in
            // settingUpdatedSPIInputTR is always replaced by a new object, never edited in place,
            // so a raise already holding the old list is unaffected.
            remove
            {
                // Read once; every later attempt works from what CompareExchange hands back rather
                // than reading the field again.
                EventHandler<SettingUpdatedEventArgsSPIInputTR> handler = settingUpdatedSPIInputTR;
                EventHandler<SettingUpdatedEventArgsSPIInputTR> comparand;
                // Worked race: this thread reads [A,B] to remove A while another thread adds C and
                // stores [A,B,C]. The exchange then finds [A,B,C] and returns it, and the next
                // pass removes A from that list, leaving [B,C], so C is kept.
                do
                {
                    // Resetting comparand each pass makes the retry expect the list it just
                    // received, not the one that lost.
                    comparand = handler;
                    // Delegate.Remove takes out only the last occurrence of value. A handler added
                    // twice must be removed twice before it stops running. Removing a handler that
                    // is not in the list returns comparand unchanged, so the exchange succeeds and
                    // nothing happens. Removing the only handler yields null, which sends settingUpdatedSPIInputTR back
                    // to its empty state.
                    EventHandler<SettingUpdatedEventArgsSPIInputTR> value2 = (EventHandler<SettingUpdatedEventArgsSPIInputTR>)Delegate.Remove(comparand, value);
                    // The loop ends only when the returned list is the very object this attempt
                    // expected, which is exactly when the store happened. The object casts in the
                    // loop condition force that reference test. Delegate equality compares
                    // invocation lists instead, and an equal but distinct list could end the loop
                    // even though this store failed.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPIInputTR>>(ref settingUpdatedSPIInputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedSPIInputTR with this form as sender. Being protected virtual, it
        /// can be overridden in a derived class; an override that does not call this base method
        /// stops delivery to every subscriber.
        /// </summary>
        protected virtual void OnSettingUpdatedSPIInputTR(SettingUpdatedEventArgsSPIInputTR e)
        {
			// One read of the field into a local. A concurrent remove that sets the field to null
			// after the check below cannot then make the call throw NullReferenceException. A
			// handler removed after this read still runs for this raise, and one added after it
			// waits for the next raise.
			EventHandler<SettingUpdatedEventArgsSPIInputTR> settingUpdatedSPIInputTREvent = this.settingUpdatedSPIInputTR;
            // With no subscribers the field is null and the raise does nothing. The argument e is
            // never examined here, so whatever is passed, null included, reaches the handlers
            // unchanged.
            if (settingUpdatedSPIInputTREvent != null)
            {
                // Runs the handlers synchronously on the calling thread in the order they were
                // added. If one throws, the handlers after it are skipped and the exception
                // propagates to whoever called this method.
                settingUpdatedSPIInputTREvent(this, e);
            }
        }

        /// <summary>
        /// Uses the lock-free add and remove shown for the first event, with settingUpdatedOutputTR as its list.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsOutputTR> SettingUpdatedOutputTR
        {
            // Uses its own field, settingUpdatedOutputTR, so an add here never retries because of
            // traffic on any other event in this form.
            add
            {
                // Snapshot taken once before the loop; a failed exchange supplies the newer list
                // for the next pass.
                EventHandler<SettingUpdatedEventArgsOutputTR> handler = settingUpdatedOutputTR;
                EventHandler<SettingUpdatedEventArgsOutputTR> comparand;
                do
                {
                    comparand = handler;
                    // Starting from null, the first add stores value itself, and later adds append
                    // to whatever list comparand holds.
                    EventHandler<SettingUpdatedEventArgsOutputTR> value2 = (EventHandler<SettingUpdatedEventArgsOutputTR>)Delegate.Combine(comparand, value);
                    // Same retry rule as the first event: the change to settingUpdatedOutputTR is stored only if no
                    // other thread replaced the list since it was read.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsOutputTR>>(ref settingUpdatedOutputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            // Mirror of the add accessor, using Delegate.Remove on settingUpdatedOutputTR.
            remove
            {
                EventHandler<SettingUpdatedEventArgsOutputTR> handler = settingUpdatedOutputTR;
                EventHandler<SettingUpdatedEventArgsOutputTR> comparand;
                do
                {
                    comparand = handler;
                    // Example of the last-occurrence rule: removing A from [A,B,A] gives [A,B]. A
                    // second remove of A then gives [B].
                    EventHandler<SettingUpdatedEventArgsOutputTR> value2 = (EventHandler<SettingUpdatedEventArgsOutputTR>)Delegate.Remove(comparand, value);
                    // If the field changed since it was read, the returned list differs from
                    // comparand by reference and the removal is recomputed from it.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsOutputTR>>(ref settingUpdatedOutputTR, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedOutputTR with this form as sender; derived classes may override it,
        /// and skipping the base call silences the event.
        /// </summary>
        protected virtual void OnSettingUpdatedOutputTR(SettingUpdatedEventArgsOutputTR e)
        {
			// A single read, so the null test and the call below act on the same list even if a
			// remove runs concurrently.
			EventHandler<SettingUpdatedEventArgsOutputTR> settingUpdatedOutputTREvent = this.settingUpdatedOutputTR;
            if (settingUpdatedOutputTREvent != null)
            {
                // Synchronous call on the raising thread; an exception from a handler stops the
                // remaining handlers and leaves this method.
                settingUpdatedOutputTREvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with settingUpdatedSPIMaxSpeed_textBox as its list.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> SettingUpdatedSPIMaxSpeed_textBox
        {
            // Same compare-and-swap add, scoped to settingUpdatedSPIMaxSpeed_textBox.
            add
            {
                EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> handler = settingUpdatedSPIMaxSpeed_textBox;
                EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> comparand;
                do
                {
                    // Reset each pass to the list the previous exchange returned, or to the first
                    // read on the first pass.
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> value2 = (EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedSPIMaxSpeed_textBox.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox>>(ref settingUpdatedSPIMaxSpeed_textBox, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            // Remove for settingUpdatedSPIMaxSpeed_textBox; removing a handler that was never
            // added leaves the list as it was.
            remove
            {
                EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> handler = settingUpdatedSPIMaxSpeed_textBox;
                EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> comparand;
                do
                {
                    comparand = handler;
                    // When value was the only entry, Remove returns null and the event goes back
                    // to having no subscribers.
                    EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> value2 = (EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox>>(ref settingUpdatedSPIMaxSpeed_textBox, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedSPIMaxSpeed_textBox with this form as sender; overridable by
        /// derived classes like the other raise methods.
        /// </summary>
        protected virtual void OnSettingUpdatedSPIMaxSpeed_textBox(SettingUpdatedEventArgsSPIMaxSpeed_textBox e)
        {
			EventHandler<SettingUpdatedEventArgsSPIMaxSpeed_textBox> settingUpdatedSPIMaxSpeed_textBoxEvent = this.settingUpdatedSPIMaxSpeed_textBox;
            // Null means no handler is attached, and the raise returns without doing anything.
            if (settingUpdatedSPIMaxSpeed_textBoxEvent != null)
            {
                settingUpdatedSPIMaxSpeed_textBoxEvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with settingUpdatedSPI_LSBFirst as its list.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> SettingUpdatedSPI_LSBFirst
        {
            // Lock-free add for settingUpdatedSPI_LSBFirst; concurrent adds from two threads both
            // end up in the list, in the order their exchanges succeed.
            add
            {
                EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> handler = settingUpdatedSPI_LSBFirst;
                EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> value2 = (EventHandler<SettingUpdatedEventArgsSPI_LSBFirst>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedSPI_LSBFirst.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPI_LSBFirst>>(ref settingUpdatedSPI_LSBFirst, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                // Read once; later passes take their list from the exchange result.
                EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> handler = settingUpdatedSPI_LSBFirst;
                EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove builds a new list and never modifies comparand, so a raise
                    // already using comparand still sees every handler in it.
                    EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> value2 = (EventHandler<SettingUpdatedEventArgsSPI_LSBFirst>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPI_LSBFirst>>(ref settingUpdatedSPI_LSBFirst, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedSPI_LSBFirst with this form as sender, synchronously on the
        /// caller's thread.
        /// </summary>
        protected virtual void OnSettingUpdatedSPI_LSBFirst(SettingUpdatedEventArgsSPI_LSBFirst e)
        {
			EventHandler<SettingUpdatedEventArgsSPI_LSBFirst> settingUpdatedSPI_LSBFirstEvent = this.settingUpdatedSPI_LSBFirst;
            if (settingUpdatedSPI_LSBFirstEvent != null)
            {
                // Handlers run in subscription order; the first exception ends the call and the
                // remaining handlers do not run.
                settingUpdatedSPI_LSBFirstEvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with settingUpdatedSPI_WordSize as its list.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsSPI_WordSize> SettingUpdatedSPI_WordSize
        {
            // Compare-and-swap add on settingUpdatedSPI_WordSize, independent of all other event
            // fields.
            add
            {
                EventHandler<SettingUpdatedEventArgsSPI_WordSize> handler = settingUpdatedSPI_WordSize;
                EventHandler<SettingUpdatedEventArgsSPI_WordSize> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsSPI_WordSize> value2 = (EventHandler<SettingUpdatedEventArgsSPI_WordSize>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedSPI_WordSize.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPI_WordSize>>(ref settingUpdatedSPI_WordSize, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                // A single initial read; the loop never reads settingUpdatedSPI_WordSize again
                // directly.
                EventHandler<SettingUpdatedEventArgsSPI_WordSize> handler = settingUpdatedSPI_WordSize;
                EventHandler<SettingUpdatedEventArgsSPI_WordSize> comparand;
                do
                {
                    comparand = handler;
                    // Removing from a null list yields null, so unsubscribing from an empty event
                    // stores null again and the loop ends after one pass.
                    EventHandler<SettingUpdatedEventArgsSPI_WordSize> value2 = (EventHandler<SettingUpdatedEventArgsSPI_WordSize>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPI_WordSize>>(ref settingUpdatedSPI_WordSize, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedSPI_WordSize with this form as sender.
        /// </summary>
        protected virtual void OnSettingUpdatedSPI_WordSize(SettingUpdatedEventArgsSPI_WordSize e)
        {
			EventHandler<SettingUpdatedEventArgsSPI_WordSize> settingUpdatedSPI_WordSizeEvent = this.settingUpdatedSPI_WordSize;
            // The null test works on the local copy, so the list cannot become null between this
            // test and the call.
            if (settingUpdatedSPI_WordSizeEvent != null)
            {
                settingUpdatedSPI_WordSizeEvent(this, e);
            }
        }

        /// <summary>
        /// Follows the first event's pattern, with settingUpdatedSPI_MODE as its list.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsSPI_MODE> SettingUpdatedSPI_MODE
        {
            // Compare-and-swap add on settingUpdatedSPI_MODE; nothing stops the same handler being
            // added more than once, and then it runs once per add.
            add
            {
                EventHandler<SettingUpdatedEventArgsSPI_MODE> handler = settingUpdatedSPI_MODE;
                EventHandler<SettingUpdatedEventArgsSPI_MODE> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsSPI_MODE> value2 = (EventHandler<SettingUpdatedEventArgsSPI_MODE>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedSPI_MODE.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPI_MODE>>(ref settingUpdatedSPI_MODE, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                // Read once; retries reuse the value returned by the exchange.
                EventHandler<SettingUpdatedEventArgsSPI_MODE> handler = settingUpdatedSPI_MODE;
                EventHandler<SettingUpdatedEventArgsSPI_MODE> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsSPI_MODE> value2 = (EventHandler<SettingUpdatedEventArgsSPI_MODE>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsSPI_MODE>>(ref settingUpdatedSPI_MODE, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedSPI_MODE with this form as sender.
        /// </summary>
        protected virtual void OnSettingUpdatedSPI_MODE(SettingUpdatedEventArgsSPI_MODE e)
        {
			EventHandler<SettingUpdatedEventArgsSPI_MODE> settingUpdatedSPI_MODEEvent = this.settingUpdatedSPI_MODE;
            if (settingUpdatedSPI_MODEEvent != null)
            {
                // Synchronous invocation; whatever a handler does with e, the other handlers
                // receive the same object.
                settingUpdatedSPI_MODEEvent(this, e);
            }
        }

        /// <summary>
        /// The six GPIO enable events each keep their own list, settingUpdatedGPIOEnable1 through settingUpdatedGPIOEnable6. Subscribing to one
        /// never delivers changes of another.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsGPIOEnable1> SettingUpdatedGPIOEnable1
        {
            // Lock-free add on settingUpdatedGPIOEnable1, built on the same read, combine and
            // exchange loop.
            add
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable1> handler = settingUpdatedGPIOEnable1;
                EventHandler<SettingUpdatedEventArgsGPIOEnable1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable1> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable1>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedGPIOEnable1.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable1>>(ref settingUpdatedGPIOEnable1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                // Remove on settingUpdatedGPIOEnable1; a handler added twice needs two removes
                // before it stops running.
                EventHandler<SettingUpdatedEventArgsGPIOEnable1> handler = settingUpdatedGPIOEnable1;
                EventHandler<SettingUpdatedEventArgsGPIOEnable1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable1> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable1>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable1>>(ref settingUpdatedGPIOEnable1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedGPIOEnable1 with this form as sender; only handlers on this one
        /// GPIO enable event run.
        /// </summary>
        protected virtual void OnSettingUpdatedGPIOEnable1(SettingUpdatedEventArgsGPIOEnable1 e)
        {
			EventHandler<SettingUpdatedEventArgsGPIOEnable1> settingUpdatedGPIOEnable1Event = this.settingUpdatedGPIOEnable1;
            if (settingUpdatedGPIOEnable1Event != null)
            {
                // Runs on the raising thread, so a handler that blocks also blocks the caller of
                // this method.
                settingUpdatedGPIOEnable1Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdatedGPIOEnable2; add, remove and raise follow the first GPIO
        /// enable event exactly.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsGPIOEnable2> SettingUpdatedGPIOEnable2
        {
            add
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable2> handler = settingUpdatedGPIOEnable2;
                EventHandler<SettingUpdatedEventArgsGPIOEnable2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable2> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable2>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedGPIOEnable2.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable2>>(ref settingUpdatedGPIOEnable2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable2> handler = settingUpdatedGPIOEnable2;
                EventHandler<SettingUpdatedEventArgsGPIOEnable2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable2> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable2>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable2>>(ref settingUpdatedGPIOEnable2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedGPIOEnable2; the other five GPIO enable lists are not read.
        /// </summary>
        protected virtual void OnSettingUpdatedGPIOEnable2(SettingUpdatedEventArgsGPIOEnable2 e)
        {
			EventHandler<SettingUpdatedEventArgsGPIOEnable2> settingUpdatedGPIOEnable2Event = this.settingUpdatedGPIOEnable2;
            if (settingUpdatedGPIOEnable2Event != null)
            {
                settingUpdatedGPIOEnable2Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdatedGPIOEnable3, with the same lock-free add and remove loops.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsGPIOEnable3> SettingUpdatedGPIOEnable3
        {
            add
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable3> handler = settingUpdatedGPIOEnable3;
                EventHandler<SettingUpdatedEventArgsGPIOEnable3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable3> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable3>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedGPIOEnable3.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable3>>(ref settingUpdatedGPIOEnable3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable3> handler = settingUpdatedGPIOEnable3;
                EventHandler<SettingUpdatedEventArgsGPIOEnable3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable3> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable3>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable3>>(ref settingUpdatedGPIOEnable3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedGPIOEnable3 with this form as sender, from a one-time snapshot of
        /// its field.
        /// </summary>
        protected virtual void OnSettingUpdatedGPIOEnable3(SettingUpdatedEventArgsGPIOEnable3 e)
        {
			EventHandler<SettingUpdatedEventArgsGPIOEnable3> settingUpdatedGPIOEnable3Event = this.settingUpdatedGPIOEnable3;
            if (settingUpdatedGPIOEnable3Event != null)
            {
                settingUpdatedGPIOEnable3Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdatedGPIOEnable4; subscribers here get nothing raised on the
        /// other GPIO enable events.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsGPIOEnable4> SettingUpdatedGPIOEnable4
        {
            add
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable4> handler = settingUpdatedGPIOEnable4;
                EventHandler<SettingUpdatedEventArgsGPIOEnable4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable4> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable4>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedGPIOEnable4.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable4>>(ref settingUpdatedGPIOEnable4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable4> handler = settingUpdatedGPIOEnable4;
                EventHandler<SettingUpdatedEventArgsGPIOEnable4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable4> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable4>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable4>>(ref settingUpdatedGPIOEnable4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedGPIOEnable4; no subscribers means no call.
        /// </summary>
        protected virtual void OnSettingUpdatedGPIOEnable4(SettingUpdatedEventArgsGPIOEnable4 e)
        {
			EventHandler<SettingUpdatedEventArgsGPIOEnable4> settingUpdatedGPIOEnable4Event = this.settingUpdatedGPIOEnable4;
            if (settingUpdatedGPIOEnable4Event != null)
            {
                settingUpdatedGPIOEnable4Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdatedGPIOEnable5, updated through the same compare-and-swap
        /// retry.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsGPIOEnable5> SettingUpdatedGPIOEnable5
        {
            add
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable5> handler = settingUpdatedGPIOEnable5;
                EventHandler<SettingUpdatedEventArgsGPIOEnable5> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable5> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable5>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedGPIOEnable5.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable5>>(ref settingUpdatedGPIOEnable5, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable5> handler = settingUpdatedGPIOEnable5;
                EventHandler<SettingUpdatedEventArgsGPIOEnable5> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable5> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable5>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable5>>(ref settingUpdatedGPIOEnable5, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedGPIOEnable5 with this form as sender, synchronously.
        /// </summary>
        protected virtual void OnSettingUpdatedGPIOEnable5(SettingUpdatedEventArgsGPIOEnable5 e)
        {
			EventHandler<SettingUpdatedEventArgsGPIOEnable5> settingUpdatedGPIOEnable5Event = this.settingUpdatedGPIOEnable5;
            if (settingUpdatedGPIOEnable5Event != null)
            {
                settingUpdatedGPIOEnable5Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdatedGPIOEnable6, the last of the six GPIO enable events.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgsGPIOEnable6> SettingUpdatedGPIOEnable6
        {
            add
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable6> handler = settingUpdatedGPIOEnable6;
                EventHandler<SettingUpdatedEventArgsGPIOEnable6> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable6> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable6>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdatedGPIOEnable6.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable6>>(ref settingUpdatedGPIOEnable6, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgsGPIOEnable6> handler = settingUpdatedGPIOEnable6;
                EventHandler<SettingUpdatedEventArgsGPIOEnable6> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgsGPIOEnable6> value2 = (EventHandler<SettingUpdatedEventArgsGPIOEnable6>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgsGPIOEnable6>>(ref settingUpdatedGPIOEnable6, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdatedGPIOEnable6; a handler exception propagates out of this method.
        /// </summary>
        protected virtual void OnSettingUpdatedGPIOEnable6(SettingUpdatedEventArgsGPIOEnable6 e)
        {
			EventHandler<SettingUpdatedEventArgsGPIOEnable6> settingUpdatedGPIOEnable6Event = this.settingUpdatedGPIOEnable6;
            if (settingUpdatedGPIOEnable6Event != null)
            {
                settingUpdatedGPIOEnable6Event(this, e);
            }
        }

        /// <summary>
        /// The four numbered events each keep their own list, settingUpdated1 through settingUpdated4, and follow the same
        /// add, remove and raise rules.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgs1> SettingUpdated1
        {
            // Lock-free add on settingUpdated1, using the same read, combine and exchange loop as
            // every event above.
            add
            {
                EventHandler<SettingUpdatedEventArgs1> handler = settingUpdated1;
                EventHandler<SettingUpdatedEventArgs1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs1> value2 = (EventHandler<SettingUpdatedEventArgs1>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdated1.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs1>>(ref settingUpdated1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            // Remove on settingUpdated1; unknown handlers are ignored, and removing the last
            // handler returns the field to null.
            remove
            {
                EventHandler<SettingUpdatedEventArgs1> handler = settingUpdated1;
                EventHandler<SettingUpdatedEventArgs1> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs1> value2 = (EventHandler<SettingUpdatedEventArgs1>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs1>>(ref settingUpdated1, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdated1 with this form as sender, working from a single snapshot of
        /// settingUpdated1.
        /// </summary>
        protected virtual void OnSettingUpdated1(SettingUpdatedEventArgs1 e)
        {
			EventHandler<SettingUpdatedEventArgs1> settingUpdated1Event = this.settingUpdated1;
            if (settingUpdated1Event != null)
            {
                settingUpdated1Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdated2; adds and removes never contend with the other numbered
        /// events.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgs2> SettingUpdated2
        {
            add
            {
                EventHandler<SettingUpdatedEventArgs2> handler = settingUpdated2;
                EventHandler<SettingUpdatedEventArgs2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs2> value2 = (EventHandler<SettingUpdatedEventArgs2>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdated2.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs2>>(ref settingUpdated2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgs2> handler = settingUpdated2;
                EventHandler<SettingUpdatedEventArgs2> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs2> value2 = (EventHandler<SettingUpdatedEventArgs2>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs2>>(ref settingUpdated2, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdated2; with no handlers attached it returns at once.
        /// </summary>
        protected virtual void OnSettingUpdated2(SettingUpdatedEventArgs2 e)
        {
			EventHandler<SettingUpdatedEventArgs2> settingUpdated2Event = this.settingUpdated2;
            if (settingUpdated2Event != null)
            {
                settingUpdated2Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdated3, with the same add and remove loops.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgs3> SettingUpdated3
        {
            add
            {
                EventHandler<SettingUpdatedEventArgs3> handler = settingUpdated3;
                EventHandler<SettingUpdatedEventArgs3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs3> value2 = (EventHandler<SettingUpdatedEventArgs3>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdated3.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs3>>(ref settingUpdated3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgs3> handler = settingUpdated3;
                EventHandler<SettingUpdatedEventArgs3> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs3> value2 = (EventHandler<SettingUpdatedEventArgs3>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs3>>(ref settingUpdated3, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdated3 synchronously, on the calling thread, in subscription order.
        /// </summary>
        protected virtual void OnSettingUpdated3(SettingUpdatedEventArgs3 e)
        {
			EventHandler<SettingUpdatedEventArgs3> settingUpdated3Event = this.settingUpdated3;
            if (settingUpdated3Event != null)
            {
                settingUpdated3Event(this, e);
            }
        }

        /// <summary>
        /// Backed only by settingUpdated4, the last of the four numbered events.
        /// </summary>
        public event EventHandler<SettingUpdatedEventArgs4> SettingUpdated4
        {
            add
            {
                EventHandler<SettingUpdatedEventArgs4> handler = settingUpdated4;
                EventHandler<SettingUpdatedEventArgs4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs4> value2 = (EventHandler<SettingUpdatedEventArgs4>)Delegate.Combine(comparand, value);
                    // The same reference-checked retry applies to settingUpdated4.
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs4>>(ref settingUpdated4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
            remove
            {
                EventHandler<SettingUpdatedEventArgs4> handler = settingUpdated4;
                EventHandler<SettingUpdatedEventArgs4> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SettingUpdatedEventArgs4> value2 = (EventHandler<SettingUpdatedEventArgs4>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<EventHandler<SettingUpdatedEventArgs4>>(ref settingUpdated4, value2, comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }

        /// <summary>
        /// Raises SettingUpdated4 with this form as sender; handlers attached after the snapshot
        /// wait for the next raise.
        /// </summary>
        protected virtual void OnSettingUpdated4(SettingUpdatedEventArgs4 e)
        {
			EventHandler<SettingUpdatedEventArgs4> settingUpdated4Event = this.settingUpdated4;
            if (settingUpdated4Event != null)
            {
                // The first handler that throws ends delivery for this raise, and the exception
                // reaches the caller.
                settingUpdated4Event(this, e);
            }
        }

    }
}
