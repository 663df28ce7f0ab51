using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PowerPointCtrl2;
using PowerPointCtrl3.DiscoveryService;

namespace PowerPointCtrl3
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        private PocketDiscoveryImplService discoveryService;
        private CollaborationService.CollaborationImplService collabService;
        private const string dsUrlPath = @"\discoveryServiceUrl.txt";
        private FileAccess dsUrlFile = new FileAccess(dsUrlPath);
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage servicePage;
		private System.Windows.Forms.TabPage controlPage;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox dsUrl;
		private System.Windows.Forms.ListBox synchronizedServices;
		private System.Windows.Forms.ListBox availableServices;
		private System.Windows.Forms.Button searchButton;
		private System.Windows.Forms.Button moveLeft;
		private System.Windows.Forms.Button moveRight;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button startButton;
		private System.Windows.Forms.Button stopButton;
		private System.Windows.Forms.Button previousButton;
		private System.Windows.Forms.Button nextButton;
		private System.Windows.Forms.ContextMenu avServMenu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.ContextMenu synServMenu;
		private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.TabPage filePage;
        private System.Windows.Forms.TextBox collabUrl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox usernameBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button getFilesButton;
        private System.Windows.Forms.ListBox fileBox;
		private System.Windows.Forms.Label label6;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            discoveryService = new PocketDiscoveryImplService();
            collabService = new CollaborationService.CollaborationImplService();
            if (System.IO.File.Exists(dsUrlPath))
                dsUrl.Text = dsUrlFile.ReadLineAndClose();
		}

        private string[] searchForPPTServices()
        {
            try
            {
                discoveryService.Url = dsUrl.Text;
                searchButton.Text = "Searching...";
                searchButton.Enabled = false;
                string servicesPacked = discoveryService.getService("name:slideShowService");
                searchButton.Text = "Search";
                searchButton.Enabled = true;

                if (!"No matching services".Equals(servicesPacked) && 
                    !"Error: Unknown service protocol".Equals(servicesPacked) &&
                    servicesPacked != null &&
                    servicesPacked.Length > 0)
                {
                    string[] bundles = servicesPacked.Split(' ');
                    string[] services = new string[bundles.Length / 2];

                    for (int i = 0; i < bundles.Length; i += 2)
                        services[i / 2] = bundles[i];

                    return services;
                }

                return new string[] { };
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Could not search for ppt services");
                MessageBox.Show(e.Message);
                MessageBox.Show(e.StackTrace);
                searchButton.Text = "Search";
                searchButton.Enabled = true;
                return new string[] { };
            }
        }
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.filePage = new System.Windows.Forms.TabPage();
            this.getFilesButton = new System.Windows.Forms.Button();
            this.fileBox = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.usernameBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.collabUrl = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.servicePage = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.moveLeft = new System.Windows.Forms.Button();
            this.moveRight = new System.Windows.Forms.Button();
            this.synchronizedServices = new System.Windows.Forms.ListBox();
            this.synServMenu = new System.Windows.Forms.ContextMenu();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.availableServices = new System.Windows.Forms.ListBox();
            this.avServMenu = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.searchButton = new System.Windows.Forms.Button();
            this.dsUrl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.controlPage = new System.Windows.Forms.TabPage();
            this.stopButton = new System.Windows.Forms.Button();
            this.previousButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.filePage.SuspendLayout();
            this.servicePage.SuspendLayout();
            this.controlPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.filePage);
            this.tabControl1.Controls.Add(this.servicePage);
            this.tabControl1.Controls.Add(this.controlPage);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 268);
            this.tabControl1.TabIndex = 0;
            // 
            // filePage
            // 
            this.filePage.Controls.Add(this.getFilesButton);
            this.filePage.Controls.Add(this.fileBox);
            this.filePage.Controls.Add(this.label6);
            this.filePage.Controls.Add(this.usernameBox);
            this.filePage.Controls.Add(this.label5);
            this.filePage.Controls.Add(this.collabUrl);
            this.filePage.Controls.Add(this.label4);
            this.filePage.Location = new System.Drawing.Point(0, 0);
            this.filePage.Name = "filePage";
            this.filePage.Size = new System.Drawing.Size(240, 245);
            this.filePage.Text = "File";
            // 
            // getFilesButton
            // 
            this.getFilesButton.Location = new System.Drawing.Point(0, 99);
            this.getFilesButton.Name = "getFilesButton";
            this.getFilesButton.Size = new System.Drawing.Size(240, 29);
            this.getFilesButton.TabIndex = 6;
            this.getFilesButton.Text = "Get files";
            this.getFilesButton.Click += new System.EventHandler(this.getFilesButton_Click);
            // 
            // fileBox
            // 
            this.fileBox.Location = new System.Drawing.Point(0, 169);
            this.fileBox.Name = "fileBox";
            this.fileBox.Size = new System.Drawing.Size(240, 72);
            this.fileBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(0, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(233, 33);
            this.label6.Text = "Available files in your collaboration instances.:";
            // 
            // usernameBox
            // 
            this.usernameBox.Location = new System.Drawing.Point(0, 74);
            this.usernameBox.Name = "usernameBox";
            this.usernameBox.Size = new System.Drawing.Size(240, 21);
            this.usernameBox.TabIndex = 3;
            this.usernameBox.Text = "weldavel";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "Username:";
            // 
            // collabUrl
            // 
            this.collabUrl.Location = new System.Drawing.Point(0, 25);
            this.collabUrl.Name = "collabUrl";
            this.collabUrl.Size = new System.Drawing.Size(240, 21);
            this.collabUrl.TabIndex = 1;
            this.collabUrl.Text = "http://203.0.113.10:8080/axis/services/collaborationService";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 20);
            this.label4.Text = "Collaboration Service:";
            // 
            // servicePage
            // 
            this.servicePage.Controls.Add(this.label3);
            this.servicePage.Controls.Add(this.label2);
            this.servicePage.Controls.Add(this.moveLeft);
            this.servicePage.Controls.Add(this.moveRight);
            this.servicePage.Controls.Add(this.synchronizedServices);
            this.servicePage.Controls.Add(this.availableServices);
            this.servicePage.Controls.Add(this.searchButton);
            this.servicePage.Controls.Add(this.dsUrl);
            this.servicePage.Controls.Add(this.label1);
            this.servicePage.Location = new System.Drawing.Point(0, 0);
            this.servicePage.Name = "servicePage";
            this.servicePage.Size = new System.Drawing.Size(240, 245);
            this.servicePage.Text = "Service";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(140, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 29);
            this.label3.Text = "Synchronized services:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 29);
            this.label2.Text = "Available services:";
            // 
            // moveLeft
            // 
            this.moveLeft.Location = new System.Drawing.Point(104, 201);
            this.moveLeft.Name = "moveLeft";
            this.moveLeft.Size = new System.Drawing.Size(30, 30);
            this.moveLeft.TabIndex = 6;
            this.moveLeft.Text = "<";
            this.moveLeft.Click += new System.EventHandler(this.moveLeft_Click);
            // 
            // moveRight
            // 
            this.moveRight.Location = new System.Drawing.Point(104, 156);
            this.moveRight.Name = "moveRight";
            this.moveRight.Size = new System.Drawing.Size(30, 30);
            this.moveRight.TabIndex = 5;
            this.moveRight.Text = ">";
            this.moveRight.Click += new System.EventHandler(this.moveRight_Click);
            // 
            // synchronizedServices
            // 
            this.synchronizedServices.ContextMenu = this.synServMenu;
            this.synchronizedServices.Location = new System.Drawing.Point(140, 142);
            this.synchronizedServices.Name = "synchronizedServices";
            this.synchronizedServices.Size = new System.Drawing.Size(100, 100);
            this.synchronizedServices.TabIndex = 4;
            // 
            // synServMenu
            // 
            this.synServMenu.MenuItems.Add(this.menuItem2);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Full url";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // availableServices
            // 
            this.availableServices.ContextMenu = this.avServMenu;
            this.availableServices.Location = new System.Drawing.Point(0, 142);
            this.availableServices.Name = "availableServices";
            this.availableServices.Size = new System.Drawing.Size(100, 100);
            this.availableServices.TabIndex = 3;
            // 
            // avServMenu
            // 
            this.avServMenu.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Full url";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(0, 50);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(240, 45);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // dsUrl
            // 
            this.dsUrl.Location = new System.Drawing.Point(3, 23);
            this.dsUrl.Name = "dsUrl";
            this.dsUrl.Size = new System.Drawing.Size(230, 21);
            this.dsUrl.TabIndex = 1;
            this.dsUrl.Text = "http://127.0.0.1:8080/axis/services/pocketDiscoveryService";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 20);
            this.label1.Text = "Discovery Service Url:";
            // 
            // controlPage
            // 
            this.controlPage.Controls.Add(this.stopButton);
            this.controlPage.Controls.Add(this.previousButton);
            this.controlPage.Controls.Add(this.nextButton);
            this.controlPage.Controls.Add(this.startButton);
            this.controlPage.Location = new System.Drawing.Point(0, 0);
            this.controlPage.Name = "controlPage";
            this.controlPage.Size = new System.Drawing.Size(232, 242);
            this.controlPage.Text = "Control";
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(60, 168);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(112, 54);
            this.stopButton.TabIndex = 3;
            this.stopButton.Text = "Stop slideshow";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // previousButton
            // 
            this.previousButton.Location = new System.Drawing.Point(15, 95);
            this.previousButton.Name = "previousButton";
            this.previousButton.Size = new System.Drawing.Size(84, 54);
            this.previousButton.TabIndex = 2;
            this.previousButton.Text = "< Previous";
            this.previousButton.Click += new System.EventHandler(this.previousButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(142, 95);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(84, 54);
            this.nextButton.TabIndex = 1;
            this.nextButton.Text = "Next >";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(60, 23);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(112, 54);
            this.startButton.TabIndex = 0;
            this.startButton.Text = "Start slideshow";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "Shared PPT Control";
            this.tabControl1.ResumeLayout(false);
            this.filePage.ResumeLayout(false);
            this.servicePage.ResumeLayout(false);
            this.controlPage.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        private void searchButton_Click(object sender, EventArgs e)
        {
            dsUrlFile.WriteLineAndClose(dsUrl.Text);
            availableServices.Items.Clear();
            synchronizedServices.Items.Clear();
            string[] services = searchForPPTServices();

            foreach (string service in services)
                availableServices.Items.Add(service);
        }

        private void moveRight_Click(object sender, EventArgs e)
        {
            string service = (string) availableServices.SelectedItem;
            
            if (service != null)
            {
                synchronizedServices.Items.Add(new SlideshowServiceWrapper(service));
                availableServices.Items.Remove(availableServices.SelectedItem);
            }
        }

        private void moveLeft_Click(object sender, EventArgs e)
        {
            SlideshowServiceWrapper service = (SlideshowServiceWrapper) synchronizedServices.SelectedItem;

            if (service != null)
            {
                availableServices.Items.Add(service.ToString());
                synchronizedServices.Items.Remove(synchronizedServices.SelectedItem);
            }
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            foreach (SlideshowServiceWrapper service in synchronizedServices.Items)
                service.NextSlide();
        }

        private void previousButton_Click(object sender, EventArgs e)
        {
            foreach (SlideshowServiceWrapper service in synchronizedServices.Items)
                service.PreviousSlide();
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            try
            {
                string bundle = (string)fileBox.SelectedItem;
                if (bundle != null)
                {
                    string[] parts = bundle.Split('/');

                    if (parts.Length >= 3)
                        foreach (SlideshowServiceWrapper service in synchronizedServices.Items)
                            service.StartSlideShow(parts[0], parts[1], parts[2]);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error starting service: " + exc.Message);
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            foreach (SlideshowServiceWrapper service in synchronizedServices.Items)
                service.StopSlideShow();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            string service = (string) availableServices.SelectedItem;

            if (service != null)
                MessageBox.Show(service);
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            SlideshowServiceWrapper service = (SlideshowServiceWrapper)synchronizedServices.SelectedItem;

            if (service != null)
                MessageBox.Show(service.ToString());
        }

        private void getFilesButton_Click(object sender, EventArgs e)
        {
            try
            {
                getFilesButton.Enabled = false;
                fileBox.Items.Clear();
                collabService.Url = collabUrl.Text;
                string[] collabInsts = collabService.getPersonsCollaborationInstances(usernameBox.Text);

                foreach (string collabInst in collabInsts)
                {
                    string[] files = collabService.getAllFilesInCollabInst(collabInst);

                    foreach (string file in files)
                        fileBox.Items.Add(file);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error getting files: " + exc.Message);
            }
            finally
            {
                getFilesButton.Enabled = true;
            }
        }
		#endregion
	}
}
