/*
 * First-in, first-out buffer of RecordEntry objects in which Add and Remove take the same lock, so
 * separate threads can enqueue and dequeue without interleaving.
 */
using System;
using System.Collections.Generic;

namespace ProEditor.Model
{
    public class RecordedData
    {
        private Queue<RecordEntry> recData { get; set; }
        private Object lockobject;
        public RecordedData()
        {
            this.lockobject = new Object();
            this.recData = new Queue<RecordEntry>();
        }
        public void Add(RecordEntry newEntry)
        {
            lock (this.lockobject)
            {
                recData.Enqueue(newEntry);
            }
        }
        /// <summary>
        /// Dequeue throws InvalidOperationException on an empty queue; check Count first to avoid
        /// it.
        /// </summary>
        public RecordEntry Remove()
        {
            lock (this.lockobject)
            {
                return recData.Dequeue();
            }
        }
        public int Count
        {
            get { return recData.Count; }
        }
    }
}
