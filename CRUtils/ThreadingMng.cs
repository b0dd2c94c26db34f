using System;
using System.Collections.Generic;
using System.Threading;

namespace CRUtils
{
    public class ThreadParam
    {
        public object m_param;
        public Action<Thread> cbThreadEnding;
    }

    // One pool of worker threads for the process, at most constMaxThreads running at once.
    public class ThreadingMng
    {
        private const int constMaxThreads = 5;
        private static readonly ThreadingMng instance = new ThreadingMng();
        private readonly List<Thread> m_threads = new List<Thread>();
        private string m_poolName;
        private bool m_stopRequested;
        private delegateBoolNoParams m_wasStopRequested;

        private ThreadingMng() { }

        public static ThreadingMng Instance
        {
            get { return instance; }
        }

        public void init_threads_pool(string i_name)
        {
            m_poolName = i_name;
            m_stopRequested = false;
            m_wasStopRequested = null;
        }

        private bool stopped()
        {
            return m_stopRequested || (m_wasStopRequested != null && m_wasStopRequested());
        }

        // Waits until fewer than the maximum threads run; false when a stop was requested.
        public bool WaitOne()
        {
            while (!stopped() && numRunningThreads() >= constMaxThreads)
                Thread.Sleep(50);
            return !stopped();
        }

        public Thread start_new_parameterized_thread(ParameterizedThreadStart i_start, object i_param, delegateBoolNoParams i_wasStopRequested)
        {
            m_wasStopRequested = i_wasStopRequested;
            Thread thread = new Thread(delegate(object i_threadParam)
            {
                try
                {
                    i_start(i_threadParam);
                }
                catch (Exception err)
                {
                    this.logDebugFormat("thread of " + m_poolName + " failed: " + err.Message);
                }
                finally
                {
                    thread_ended(Thread.CurrentThread);
                }
            });
            thread.IsBackground = true;
            thread.Name = m_poolName;
            lock (m_threads)
                m_threads.Add(thread);
            thread.Start(new ThreadParam { m_param = i_param, cbThreadEnding = thread_ended });
            return thread;
        }

        private void thread_ended(Thread i_thread)
        {
            lock (m_threads)
                m_threads.Remove(i_thread);
        }

        public int numRunningThreads()
        {
            lock (m_threads)
                return m_threads.Count;
        }

        public void Wait_all_threads()
        {
            while (numRunningThreads() > 0)
                Thread.Sleep(50);
        }

        public void stop_all_threads()
        {
            m_stopRequested = true;
        }
    }
}
