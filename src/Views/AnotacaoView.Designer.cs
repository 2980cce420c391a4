namespace GRAnotacoes.Views
{
    partial class AnotacaoView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelMotivo = new System.Windows.Forms.FlowLayoutPanel();
            this.lbMotivo = new System.Windows.Forms.Label();
            this.cbMotivo = new System.Windows.Forms.ComboBox();
            this.tbTexto = new System.Windows.Forms.TextBox();
            this.FaturaveisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelMotivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaveisBindingSource)).BeginInit();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(6, 6);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(870, 390);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 1;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.panelMotivo, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.tbTexto, 0, 1);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 2;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.Size = new System.Drawing.Size(845, 365);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // panelMotivo
            // 
            this.panelMotivo.AutoSize = true;
            this.panelMotivo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelMotivo.Controls.Add(this.lbMotivo);
            this.panelMotivo.Controls.Add(this.cbMotivo);
            this.panelMotivo.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelMotivo.Location = new System.Drawing.Point(0, 0);
            this.panelMotivo.Margin = new System.Windows.Forms.Padding(0);
            this.panelMotivo.Name = "panelMotivo";
            this.panelMotivo.Size = new System.Drawing.Size(276, 47);
            this.panelMotivo.TabIndex = 0;
            // 
            // lbMotivo
            // 
            this.lbMotivo.AutoSize = true;
            this.lbMotivo.Location = new System.Drawing.Point(3, 0);
            this.lbMotivo.Name = "lbMotivo";
            this.lbMotivo.Size = new System.Drawing.Size(39, 13);
            this.lbMotivo.TabIndex = 0;
            this.lbMotivo.Text = "Motivo";
            // 
            // cbMotivo
            // 
            this.cbMotivo.DisplayMember = "Nome";
            this.cbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotivo.FormattingEnabled = true;
            this.cbMotivo.Location = new System.Drawing.Point(3, 16);
            this.cbMotivo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.cbMotivo.Name = "cbMotivo";
            this.cbMotivo.Size = new System.Drawing.Size(270, 21);
            this.cbMotivo.TabIndex = 1;
            this.cbMotivo.ValueMember = "Id";
            // 
            // tbTexto
            // 
            this.tbTexto.AcceptsReturn = true;
            this.tbTexto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTexto.Location = new System.Drawing.Point(1, 48);
            this.tbTexto.Margin = new System.Windows.Forms.Padding(1);
            this.tbTexto.Multiline = true;
            this.tbTexto.Name = "tbTexto";
            this.tbTexto.Size = new System.Drawing.Size(843, 316);
            this.tbTexto.TabIndex = 1;
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(6);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.panelExterno.Size = new System.Drawing.Size(882, 435);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelBotoes.AutoSize = true;
            this.panelBotoes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(6, 396);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.MinimumSize = new System.Drawing.Size(200, 33);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(870, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(795, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(717, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // AnotacaoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(884, 436);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnotacaoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "173 - Anotações";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelMotivo.ResumeLayout(false);
            this.panelMotivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FaturaveisBindingSource)).EndInit();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.BindingSource FaturaveisBindingSource;
        private System.Windows.Forms.TextBox tbTexto;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private System.Windows.Forms.FlowLayoutPanel panelMotivo;
        private System.Windows.Forms.Label lbMotivo;
        private System.Windows.Forms.ComboBox cbMotivo;
    }
}
