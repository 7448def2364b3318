// Stands in for Unity's UnityEngine.Events: UnityAction delegates and UnityEvent with runtime listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    [Serializable]
    public abstract class UnityEventBase
    {
        [NonSerialized] internal List<Delegate> m_Listeners = new List<Delegate>();
        public void RemoveAllListeners() { m_Listeners.Clear(); }
        internal void AddDelegate(Delegate d) { m_Listeners.Add(d); }
        internal Delegate[] Snapshot() => m_Listeners.ToArray();
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddDelegate(call); }
        /// <summary>
        /// Calls runtime listeners only; Unity's Invoke also calls those set in the Inspector.
        /// </summary>
        public void Invoke() { foreach (Delegate d in Snapshot()) ((UnityAction)d)(); }
    }
}
