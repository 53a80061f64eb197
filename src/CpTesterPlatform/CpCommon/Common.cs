/*
 * Shared data types for the tester platform. It holds status enums for the main test thread and
 * the CAN receive thread, each nested in a small holder class, and plain property bags for
 * power-source settings and a CAN message logger. Voltage and current sources are kept in
 * dictionaries keyed by string name. Numeric settings start at 0, and the CAN logger starts
 * inactive with an empty message list.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using System.IO.Ports;

using System.Diagnostics.CodeAnalysis;
using CpTesterPlatform.CpCommon.Utilities;

namespace CpTesterPlatform.CpCommon
{
    #region "Defines for Enum"
    /// <summary>
    /// Serves as a container; the enum is reached as ThreadCpStatus.eTsMainThread.
    /// </summary>
    public class ThreadCpStatus
    {
        public ThreadCpStatus() { }


        /**
         * @enum eTsMainThread
         * @brief status of main thread 
            MN_THREAD_INIT     : When test station runs... 
            MN_THREAD_READY    : When "START" button clicked...
            MN_THREAD_RUN      : Test Run...
            MN_THREAD_STOP     : "STOP" button clicked... Currently testing DUT is finished...
            MN_THREAD_FINISH   : Test Finished...
         */
        public enum eTsMainThread
        {
            /// <summary>
            /// FAILED is 0, so a default-initialized eTsMainThread reads as failed, not init.
            /// </summary>
            MN_THREAD_FAILED = 0,
            MN_THREAD_INIT = 1,
            MN_THREAD_READY = 2,
            MN_THREAD_RUN = 3,
            MN_THREAD_STOP = 4,
            MN_THREAD_FINISH = 5,
            MN_THREAD_END = 6,
            MN_THREAD_ABORTED = 7,
            MN_THREAD_ABORT_CONFIRMED = 8,
        }

    }
    public class ThreadCpCANStatus
    {
        public ThreadCpCANStatus() { }
        /**
         * @enum eTsCANRxStatus
         * @brief status of rx thread 
            READY_RX     : thread is idle
            RECEIVING_RX    : start to receive rx
            RECEIVED_COMP_RX      : complete to receive rx    
            RECEIVED_RX_CONFIRMED   :   Job done
         */
        public enum eTsCANRxStatus
        {
            /// <summary>
            /// ERROR is 0, so an unassigned eTsCANRxStatus defaults to ERROR.
            /// </summary>
            ERROR = 0,
            READY_RX = 1,
            RECEIVING_RX = 2,
            RECEIVED_COMP_RX = 3,
            RECEIVED_RX_CONFIRMED = 4,

        }
    }
    #endregion

    public class PowerSourceProperties
    {
        /// <summary>
        /// The setter replaces the whole dictionary and accepts null; the initial dictionaries are
        /// empty.
        /// </summary>
        public Dictionary<string, VoltageSource> DicVoltageProperties
        {
            get { return m_dicVoltageProperties; }
            set { m_dicVoltageProperties = value; }
        }

        public Dictionary<string, CurrentSource> DicCurrentProperties
        {
            get { return m_dicCurrentProperties; }
            set { m_dicCurrentProperties = value; }
        }

        Dictionary<string, VoltageSource> m_dicVoltageProperties = new Dictionary<string, VoltageSource>();
        Dictionary<string, CurrentSource> m_dicCurrentProperties = new Dictionary<string, CurrentSource>();

    }

    public class VoltageSource
    {
        /// <summary>
        /// Plain stored values with no range checks.
        /// </summary>
        public double DCurrentLimit
        {
            get { return m_dCurrentLimit; }
            set { m_dCurrentLimit = value; }
        }

        public double DVoltageLevelRange
        {
            get { return m_dVoltageLevelRange; }
            set { m_dVoltageLevelRange = value; }
        }

        public double DCurrentLimitRange
        {
            get { return m_dCurrentLimitRange; }
            set { m_dCurrentLimitRange = value; }
        }

        double m_dCurrentLimit = 0;
        double m_dVoltageLevelRange = 0;
        double m_dCurrentLimitRange = 0;

    }
    public class CurrentSource
    {
        public double DVoltageLimit
        {
            get { return m_dVoltageLimit; }
            set { m_dVoltageLimit = value; }
        }

        public double DCurrentLevelRange
        {
            get { return m_dCurrentLevelRange; }
            set { m_dCurrentLevelRange = value; }
        }

        public double DVoltageLimitRange
        {
            get { return m_dVoltageLimitRange; }
            set { m_dVoltageLimitRange = value; }
        }
        public string LimitVoltUnit
        {
            get { return m_strLimitVoltUnit; }
            set { m_strLimitVoltUnit = value; }
        }

        double m_dVoltageLimit = 0;
        double m_dCurrentLevelRange = 0;
        double m_dVoltageLimitRange = 0;
        string m_strLimitVoltUnit = string.Empty;
    }

    /// <summary>
    /// Each message is a string array. LstMessages and the public field m_lstMessages reach the
    /// same list until the setter swaps in another.
    /// </summary>
    public class ClsCANLogger
    {
        public bool ActivateLogger
        {
            get { return m_bActivateLogger; }
            set { m_bActivateLogger = value; }
        }

        public List<string[]> LstMessages
        {
            get { return m_lstMessages; }
            set { m_lstMessages = value; }
        }

        bool m_bActivateLogger = false;
        public List<string[]> m_lstMessages = new List<string[]>();
    }
}
