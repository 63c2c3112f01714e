    /// <summary>
    /// Base for timed PVP events bound to a pool controller. Start runs only while the event is not
    /// yet valid: it marks the event valid, restarts the timer and calls _Start. Execute, while
    /// valid, advances the timer, which can raise OnTime, and then calls _Execute. Exit clears the
    /// flag, pauses the timer and calls _Exit. Reset does the same but without _Exit. Subclasses
    /// override the hooks.
    /// </summary>
    public class PvpEvent
    {
        public PoolCtr m_PoolCtr;
        private SimpleTimer m_SimpleTimer;
        private bool m_Isvalid;
        public PvpEvent()
        {
        }

        public PvpEvent(PoolCtr poolCtr, float interval)
        {
            m_PoolCtr = poolCtr;
            m_SimpleTimer = new SimpleTimer(interval);
            m_SimpleTimer.OnTime += OnTime;
            m_SimpleTimer.Init();
        }

        /// <summary>
        /// 开始事件
        /// </summary>
        public void Start()
        {
            if (m_Isvalid)
            {
                return;
            }

            m_Isvalid = true;
            m_SimpleTimer.Restart(true);

            _Start();
        }

        public void Execute()
        {
            if (!m_Isvalid)
            {
                return;
            }

            m_SimpleTimer.Update();
            _Execute();
        }

        public void Exit()
        {
            if (m_Isvalid)
            {
                m_Isvalid = false;
                m_SimpleTimer.Pause();

                _Exit();                
            }


        }

        public virtual void _Start(){}
        public virtual void _Execute(){}
        public virtual void _Exit(){}
        public virtual void OnTime(){}

        /// <summary>
        ///  重置l属性
        /// </summary>
        public void Reset()
        {
            m_Isvalid = false;
            m_SimpleTimer.Pause();
        }
    }
