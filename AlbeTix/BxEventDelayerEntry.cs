/*
 * Describes one delayed event: the trigger type, phase and form type that release it, and whether
 * it may be released yet.
 */
using System;

namespace AlbeTix {
	public class BxEventDelayerEntry {
		public BxEventTypes TriggerEventType;
		public bool Before;
		public String FormTypeEx;
		public BxItemEvent DelayedEvent;
		public bool Processable;
	}
}
