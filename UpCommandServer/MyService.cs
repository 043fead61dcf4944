using System;
using System.Threading;
using System.ServiceProcess;
using System.Runtime.CompilerServices;

using Utility;

using UpDownCommandModule;

namespace UpCommandServer
{
    public class MyService : ServiceBase
    {
        private WorkThread workThread;
        private System.ComponentModel.IContainer components;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyService()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void StartWorker(string[] args, bool background = true)
        {
            workThread = new WorkThread(args);
            workThread.start(ThreadPriority.Normal, true);
            string serviceName = ResourceCrypto.ResourceDecryptor.GetString(1538);
            Console.WriteLine(ResourceCrypto.ResourceDecryptor.GetString(1568) + serviceName);
            Log.Error(this.GetType().ToString(), ResourceCrypto.ResourceDecryptor.GetString(1628) + serviceName);
            if (!background)
            {
                workThread.Join();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnStart(string[] args)
        {
            try
            {
                StartWorker(args, true);
                Log.Error(this.GetType().ToString(), ResourceCrypto.ResourceDecryptor.GetString(1662));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Log.Error(this.GetType().ToString(), ResourceCrypto.ResourceDecryptor.GetString(1676) + ex.Message);
                throw;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnStop()
        {
            try
            {
                Ice.Application.communicator().shutdown();
                Console.WriteLine(ResourceCrypto.ResourceDecryptor.GetString(1698));
                Log.Error(this.GetType().ToString(), ResourceCrypto.ResourceDecryptor.GetString(1718));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Log.Error(this.GetType().ToString(), ResourceCrypto.ResourceDecryptor.GetString(1732) + ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            base.CanHandlePowerEvent = true;
            base.CanHandleSessionChangeEvent = true;
            base.CanPauseAndContinue = true;
            base.CanShutdown = true;
            base.ServiceName = ResourceCrypto.ResourceDecryptor.GetString(1754);
        }
    }
}
