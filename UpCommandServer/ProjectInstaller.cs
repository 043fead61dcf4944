/*
 * Registers the UpCommandServer Windows service with installer tools: the RunInstaller attribute
 * exposes this installer, and InitializeComponent adds a process installer and a service installer
 * to Installers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace UpCommandServer
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components = null;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;

        public ProjectInstaller()
            {
                InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            serviceProcessInstaller1 = new ServiceProcessInstaller();
            serviceInstaller1 = new ServiceInstaller();

            //serviceProcessInstaller1
            serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            serviceProcessInstaller1.Password = null;
            serviceProcessInstaller1.Username = null;

            //serviceInstaller1
            serviceInstaller1.Description = "up the cmd to device(pc etc.) and to controller(like the cmd controller) on network";
            serviceInstaller1.DisplayName = "UpCommandServer Service";
            serviceInstaller1.ServiceName = "UpCommandServer";
            serviceInstaller1.StartType = ServiceStartMode.Automatic;
            serviceInstaller1.DelayedAutoStart = true;


            this.Installers.AddRange(new Installer[] { serviceProcessInstaller1, serviceInstaller1 });
        }
    }
}
