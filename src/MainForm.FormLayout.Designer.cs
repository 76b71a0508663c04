namespace Konfigurator
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.button19.Size = new System.Drawing.Size(28, 24);
            this.button19.TabIndex = 17;
            this.button19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Visible = false;
            // 
            // button21
            // 
            this.button21.Image = ((System.Drawing.Image)(resources.GetObject("button21.Image")));
            this.button21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button21.Location = new System.Drawing.Point(234, 61);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(28, 24);
            this.button21.TabIndex = 17;
            this.button21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Visible = false;
            // 
            // button24
            // 
            this.button24.Image = ((System.Drawing.Image)(resources.GetObject("button24.Image")));
            this.button24.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button24.Location = new System.Drawing.Point(234, 28);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(28, 24);
            this.button24.TabIndex = 17;
            this.button24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Visible = false;
            // 
            // button_PWM_AUTO
            // 
            this.button_PWM_AUTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_PWM_AUTO.Image = ((System.Drawing.Image)(resources.GetObject("button_PWM_AUTO.Image")));
            this.button_PWM_AUTO.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_PWM_AUTO.Location = new System.Drawing.Point(88, 159);
            this.button_PWM_AUTO.Name = "button_PWM_AUTO";
            this.button_PWM_AUTO.Size = new System.Drawing.Size(177, 31);
            this.button_PWM_AUTO.TabIndex = 11;
            this.button_PWM_AUTO.Text = "Откалибровать";
            this.button_PWM_AUTO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_PWM_AUTO.UseVisualStyleBackColor = true;
            // 
            // Column1
            //
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            // 
            // добавитьПользователяToolStripMenuItem
            // 
            this.добавитьПользователяToolStripMenuItem.Name = "добавитьПользователяToolStripMenuItem";
            this.добавитьПользователяToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.добавитьПользователяToolStripMenuItem.Text = "Добавить пользователя";
            this.добавитьПользователяToolStripMenuItem.Click += new System.EventHandler(this.добавитьПользователяToolStripMenuItem_Click);
            // 
            // удалитьПользователяToolStripMenuItem
            // 
            this.удалитьПользователяToolStripMenuItem.Name = "удалитьПользователяToolStripMenuItem";
            this.удалитьПользователяToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.удалитьПользователяToolStripMenuItem.Text = "Удалить пользователя";
            this.удалитьПользователяToolStripMenuItem.Click += new System.EventHandler(this.удалитьПользователяToolStripMenuItem_Click);
            //
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(862, 672);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.checkBoxFont);
            this.Controls.Add(this.button25);
            this.Controls.Add(this.button22);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(816, 584);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResizeBegin += new System.EventHandler(this.MainForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A2_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A1_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_A1_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_PSW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_INT_Ad2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_INT_Ad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_zvonok_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_zvonok_hh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_zvonok_mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_MeasureTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LEDRS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_light)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.panel_LED.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelConfig.ResumeLayout(false);
            this.panelConfig.PerformLayout();
            this.groupBoxRich.ResumeLayout(false);
            this.groupBoxRich.PerformLayout();
            this.panel_Load_Save.ResumeLayout(false);
            this.panel_Start_Stop_button.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_Rezhim.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pRezhimLeft.ResumeLayout(false);
            this.pRezhimLeft.PerformLayout();
            this.groupBox_Info.ResumeLayout(false);
            this.panel_Name.ResumeLayout(false);
            this.panel_Name.PerformLayout();
            this.groupBox_Ver.ResumeLayout(false);
            this.panel_Ver.ResumeLayout(false);
            this.panel_Ver.PerformLayout();
            this.groupBox_RealScale.ResumeLayout(false);
            this.panel_real_lo.ResumeLayout(false);
            this.panel_real_lo.PerformLayout();
            this.panel_real_hi.ResumeLayout(false);
            this.panel_real_hi.PerformLayout();
            this.groupBox_ZakScale.ResumeLayout(false);
            this.panel_zak_lo.ResumeLayout(false);
            this.panel_zak_lo.PerformLayout();
            this.panel_zak_hi.ResumeLayout(false);
            this.panel_zak_hi.PerformLayout();
            this.groupBox_SW_dP.ResumeLayout(false);
            this.panel_dP.ResumeLayout(false);
            this.panel_dP.PerformLayout();
            this.groupBox_SW_IU.ResumeLayout(false);
            this.groupBox_SW_IU.PerformLayout();
            this.panel_PU.ResumeLayout(false);
            this.panel_PU.PerformLayout();
            this.panel_PI.ResumeLayout(false);
            this.panel_PI.PerformLayout();
            this.panel_rU.ResumeLayout(false);
            this.panel_rU.PerformLayout();
            this.panel_rI.ResumeLayout(false);
            this.panel_rI.PerformLayout();
            this.groupBox_type.ResumeLayout(false);
            this.panel_type.ResumeLayout(false);
            this.panel_type.PerformLayout();
            this.groupBox_dt.ResumeLayout(false);
            this.groupBox_dt.PerformLayout();
            this.radioPanel_dt.ResumeLayout(false);
            this.radioPanel_dt.PerformLayout();
            this.radioPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTablo_sevseg)).EndInit();
            this.pRezhimRight.ResumeLayout(false);
            this.pRezhimRight.PerformLayout();
            this.groupBox_pult.ResumeLayout(false);
            this.panel_pult.ResumeLayout(false);
            this.panel_pult.PerformLayout();
            this.groupBox_Parol.ResumeLayout(false);
            this.panel_PSW.ResumeLayout(false);
            this.panel_PSW.PerformLayout();
            this.groupBox_to.ResumeLayout(false);
            this.panel_to_temp.ResumeLayout(false);
            this.panel_to_temp.PerformLayout();
            this.panel_to_date.ResumeLayout(false);
            this.panel_to_date.PerformLayout();
            this.panel_to_time.ResumeLayout(false);
            this.panel_to_time.PerformLayout();
            this.panel_to_izm.ResumeLayout(false);
            this.panel_to_izm.PerformLayout();
            this.groupBox_UpdateInd.ResumeLayout(false);
            this.panel_TEST_INDICATE.ResumeLayout(false);
            this.panel_TEST_INDICATE.PerformLayout();
            this.panel_MeasureTime.ResumeLayout(false);
            this.panel_MeasureTime.PerformLayout();
            this.panel_zona.ResumeLayout(false);
            this.panel_zona.PerformLayout();
            this.panel_tn.ResumeLayout(false);
            this.panel_tn.PerformLayout();
            this.groupBox_ts.ResumeLayout(false);
            this.groupBox_ts.PerformLayout();
            this.radioPanel_ts.ResumeLayout(false);
            this.radioPanel_ts.PerformLayout();
            this.groupBox_light.ResumeLayout(false);
            this.groupBox_light.PerformLayout();
            this.tabPage_Port.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pPortRight.ResumeLayout(false);
            this.pPortRight.PerformLayout();
            this.groupBox_Port2.ResumeLayout(false);
            this.panel_INT_Sb2.ResumeLayout(false);
            this.panel_INT_Sb2.PerformLayout();
            this.panel_INT_Pb2.ResumeLayout(false);
            this.panel_INT_Pb2.PerformLayout();
            this.panel_INT_bd2.ResumeLayout(false);
            this.panel_INT_bd2.PerformLayout();
            this.panel_INT_Ad2.ResumeLayout(false);
            this.panel_INT_Ad2.PerformLayout();
            this.pPortLeft.ResumeLayout(false);
            this.pPortLeft.PerformLayout();
            this.groupBox_i_Rezhim.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.groupBox_Port1.ResumeLayout(false);
            this.panel_INT_Sb.ResumeLayout(false);
            this.panel_INT_Sb.PerformLayout();
            this.panel_INT_Pb.ResumeLayout(false);
            this.panel_INT_Pb.PerformLayout();
            this.panel_INT_bd.ResumeLayout(false);
            this.panel_INT_bd.PerformLayout();
            this.panel_INT_Ad.ResumeLayout(false);
            this.panel_INT_Ad.PerformLayout();
            this.tabPage_DiscreteOut.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.pDiscreteRight.ResumeLayout(false);
            this.pDiscreteRight.PerformLayout();
            this.groupBox_Discrout2.ResumeLayout(false);
            this.panel_Discrout2_comment.ResumeLayout(false);
            this.panel_MIGANIE_K2.ResumeLayout(false);
            this.panel_MIGANIE_K2.PerformLayout();
            this.panel_ZONAB_K2.ResumeLayout(false);
            this.panel_ZONAB_K2.PerformLayout();
            this.panel_ZONAD_K2.ResumeLayout(false);
            this.panel_ZONAD_K2.PerformLayout();
            this.panel_LEVEL_K2.ResumeLayout(false);
            this.panel_LEVEL_K2.PerformLayout();
            this.panel_UPRAV_K2.ResumeLayout(false);
            this.panel_UPRAV_K2.PerformLayout();
            this.panel_PARAM_K2.ResumeLayout(false);
            this.panel_PARAM_K2.PerformLayout();
            this.pDiscreteLeft.ResumeLayout(false);
            this.pDiscreteLeft.PerformLayout();
            this.groupBox_Discrout1.ResumeLayout(false);
            this.groupBox_Discrout1.PerformLayout();
            this.panel_Discrout1_comment.ResumeLayout(false);
            this.panel_MIGANIE_K1.ResumeLayout(false);
            this.panel_MIGANIE_K1.PerformLayout();
            this.panel_ZONAB_K1.ResumeLayout(false);
            this.panel_ZONAB_K1.PerformLayout();
            this.panel_ZONAD_K1.ResumeLayout(false);
            this.panel_ZONAD_K1.PerformLayout();
            this.panel_LEVEL_K1.ResumeLayout(false);
            this.panel_LEVEL_K1.PerformLayout();
            this.panel_UPRAV_K1.ResumeLayout(false);
            this.panel_UPRAV_K1.PerformLayout();
            this.panel_PARAM_K1.ResumeLayout(false);
            this.panel_PARAM_K1.PerformLayout();
            this.tabPage_AnalogOut.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.pAnalogRight.ResumeLayout(false);
            this.pAnalogRight.PerformLayout();
            this.groupBox_A3_2.ResumeLayout(false);
            this.panel_APARAM2.ResumeLayout(false);
            this.panel_APARAM2.PerformLayout();
            this.panel_AMODE2.ResumeLayout(false);
            this.panel_AMODE2.PerformLayout();
            this.pAnalogLeft.ResumeLayout(false);
            this.pAnalogLeft.PerformLayout();
            this.groupBox_A3_1.ResumeLayout(false);
            this.panel_APARAM1.ResumeLayout(false);
            this.panel_APARAM1.PerformLayout();
            this.panel_AMODE1.ResumeLayout(false);
            this.panel_AMODE1.PerformLayout();
            this.tabPage_DateTime.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.pTimeRight.ResumeLayout(false);
            this.pTimeRight.PerformLayout();
            this.groupBox_zvonok_out.ResumeLayout(false);
            this.panel_zvonok_out.ResumeLayout(false);
            this.panel_zvonok_out.PerformLayout();
            this.groupBox_Zvonok.ResumeLayout(false);
            this.panel_dni.ResumeLayout(false);
            this.panel_dni.PerformLayout();
            this.checkPanel_dni.ResumeLayout(false);
            this.checkPanel_dni.PerformLayout();
            this.panel_zvonok_time.ResumeLayout(false);
            this.panel_zvonok_time.PerformLayout();
            this.panel_zvonok_timeust.ResumeLayout(false);
            this.panel_zvonok_timeust.PerformLayout();
            this.pTimeLeft.ResumeLayout(false);
            this.pTimeLeft.PerformLayout();
            this.groupBox_Date.ResumeLayout(false);
            this.panel_date_writer.ResumeLayout(false);
            this.panel_date_writer.PerformLayout();
            this.panel_date_setnow.ResumeLayout(false);
            this.panel_date_set.ResumeLayout(false);
            this.groupBox_Time.ResumeLayout(false);
            this.panel_time_writer.ResumeLayout(false);
            this.panel_time_writer.PerformLayout();
            this.panel_time_setnow.ResumeLayout(false);
            this.panel_time_set.ResumeLayout(false);
            this.tabPage_Calibration.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.groupBox_warning_clb.ResumeLayout(false);
            this.groupBox_warning_clb.PerformLayout();
            this.panel_CLB_OUTPUT.ResumeLayout(false);
            this.panel_CLB_OUTPUT.PerformLayout();
            this.panel_ACLB.ResumeLayout(false);
            this.groupBox_A1.ResumeLayout(false);
            this.groupBox_A1.PerformLayout();
            this.groupBox_A2.ResumeLayout(false);
            this.groupBox_A2.PerformLayout();
            this.panel_CLB_INPUT.ResumeLayout(false);
            this.panel_CLB_INPUT.PerformLayout();
            this.groupBox_CLB_tablo.ResumeLayout(false);
            this.groupBox_CLB_tablo.PerformLayout();
            this.groupBox_CLB.ResumeLayout(false);
            this.groupBox_CLB.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
