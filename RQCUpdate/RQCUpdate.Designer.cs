using System;
using System.Resources;

namespace RQCUpdate 
{
    partial class RQCUpdate 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RQCUpdate));
            this.pbLoading = new System.Windows.Forms.PictureBox();
            this.lblAction = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblAbout2 = new System.Windows.Forms.Label();
            this.lblAbout1 = new System.Windows.Forms.Label();
            this.pbSolriTo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSolriTo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLoading
            // 
            this.pbLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pbLoading.Image = ((System.Drawing.Image)(resources.GetObject("pbLoading.Image")));
            this.pbLoading.Location = new System.Drawing.Point(161, 150);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(62, 50);
            this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLoading.TabIndex = 30;
            this.pbLoading.TabStop = false;
            // 
            // lblAction
            // 
            this.lblAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblAction.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAction.Location = new System.Drawing.Point(97, 203);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(200, 13);
            this.lblAction.TabIndex = 31;
            this.lblAction.Text = "Verificando a versão atual...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVersion.Location = new System.Drawing.Point(97, 131);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(200, 16);
            this.lblVersion.TabIndex = 35;
            this.lblVersion.Text = "Versão {0}";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbout2
            // 
            this.lblAbout2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblAbout2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAbout2.Location = new System.Drawing.Point(10, 114);
            this.lblAbout2.Name = "lblAbout2";
            this.lblAbout2.Size = new System.Drawing.Size(375, 13);
            this.lblAbout2.TabIndex = 34;
            this.lblAbout2.Text = "Portal de gestão de documentos eletrônicos e assinaturas digitais";
            this.lblAbout2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbout1
            // 
            this.lblAbout1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblAbout1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblAbout1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAbout1.Location = new System.Drawing.Point(10, 90);
            this.lblAbout1.Name = "lblAbout1";
            this.lblAbout1.Size = new System.Drawing.Size(375, 24);
            this.lblAbout1.TabIndex = 33;
            this.lblAbout1.Text = "Q\'Certifica envio de documentos";
            this.lblAbout1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbSolriTo
            // 
            this.pbSolriTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pbSolriTo.BackColor = System.Drawing.Color.Transparent;
            this.pbSolriTo.Image = ((System.Drawing.Image)(resources.GetObject("pbSolriTo.Image")));
            this.pbSolriTo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbSolriTo.Location = new System.Drawing.Point(97, 12);
            this.pbSolriTo.Name = "pbSolriTo";
            this.pbSolriTo.Size = new System.Drawing.Size(200, 75);
            this.pbSolriTo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSolriTo.TabIndex = 32;
            this.pbSolriTo.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label1.ForeColor = System.Drawing.Color.ForestGreen;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(219, 224);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Desenvolvido por Lanlenix";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RQCUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAbout2);
            this.Controls.Add(this.lblAbout1);
            this.Controls.Add(this.pbSolriTo);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.pbLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RQCUpdate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Atualizador Q\'Certifica";
            this.Load += new System.EventHandler(this.RQCUpdate_Load);
            this.Shown += new System.EventHandler(this.RQCUpdate_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSolriTo)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        private System.Windows.Forms.PictureBox pbLoading;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblAbout2;
        private System.Windows.Forms.Label lblAbout1;
        private System.Windows.Forms.PictureBox pbSolriTo;
        private System.Windows.Forms.Label label1;
    }
}
