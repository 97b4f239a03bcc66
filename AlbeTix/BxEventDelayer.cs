/*
 * Holds item events that are put off until a later matching event, kept in insertion order. Add
 * queues an entry that is not yet processable. Only after SetAllProcessable can Check report the
 * entry or Get hand it back. Get removes the first match, while Check only tests whether one
 * exists.
 */
using System.Collections.Generic;

namespace AlbeTix {
	public class BxEventDelayer {
		private List<BxEventDelayerEntry> myEventQueue;

		public BxEventDelayer() {
			this.myEventQueue = new List<BxEventDelayerEntry>();
		}

		public void Add(BxEventTypes triggerEventType, bool before, string formTypeEx, BxItemEvent delayedEvent) {
			BxEventDelayerEntry e = new BxEventDelayerEntry();
			e.TriggerEventType = triggerEventType;
			e.Before = before;
			e.FormTypeEx = formTypeEx;
			delayedEvent.Delayed = true;
			e.DelayedEvent = delayedEvent;
			this.myEventQueue.Add(e);
		}

		public BxItemEvent Get(BxEventTypes eventType, bool before, string formTypeEx) {
			for (int i=0 ; i<this.myEventQueue.Count ; i++) {
				BxEventDelayerEntry e = this.myEventQueue[i];

				if (!e.Processable) {
					continue;
				}

				// et_ALL_EVENTS matches any event type in either phase; otherwise both the type
				// and the before flag must equal the trigger's.
				if (e.TriggerEventType != BxEventTypes.et_ALL_EVENTS
					&& (e.TriggerEventType != eventType || e.Before != before)) {
					continue;
				}

				// A null form type on the entry matches events from any form.
				if (e.FormTypeEx != null && e.FormTypeEx != formTypeEx) {
					continue;
				}

				BxItemEvent f = e.DelayedEvent;
				// Removing inside the loop is harmless because the method returns right away.
				this.myEventQueue.RemoveAt(i);
				return f;
			}

			return null;
		}

		public bool Check(BxEventTypes eventType, bool before, string formTypeEx) {
			for (int i=0 ; i<this.myEventQueue.Count ; i++) {
				BxEventDelayerEntry e = this.myEventQueue[i];

				if (!e.Processable) {
					continue;
				}

				if (e.TriggerEventType != BxEventTypes.et_ALL_EVENTS
					&& (e.TriggerEventType != eventType || e.Before != before)) {
					continue;
				}

				if (e.FormTypeEx != null && e.FormTypeEx != formTypeEx) {
					continue;
				}

				return true;
			}

			return false;
		}


		internal void SetAllProcessable() {
			for (int i=0 ; i<this.myEventQueue.Count ; i++) {
				this.myEventQueue[i].Processable = true;
			}
		}
	}
}
