namespace SonUnit
{
    partial class DeclareForm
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
            this.declareBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // declareBox
            // 
            this.declareBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.declareBox.Location = new System.Drawing.Point(0, 0);
            this.declareBox.Multiline = true;
            this.declareBox.Name = "declareBox";
            this.declareBox.ReadOnly = true;
            this.declareBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.declareBox.Size = new System.Drawing.Size(424, 281);
            this.declareBox.TabIndex = 0;
            this.declareBox.Text = "XL60从设备调试工具使用说明：\r\n" +
                "1、串口：选择端口号、波特率、停止位、数据位、检验位，点击“打开”，串口指示灯变绿；再次点击“关闭”。\r\n" +
                "2、从设备信息1：点击“读取”，显示设备类型、软件版本和设备地址，并按模块类型显示AM、DM或CM页面；" +
                "选择设备类型后点击“修改”写入新类型，修改成功后请重启设备。\r\n" +
                "3、从设备信息2：点击“读取”显示串口波特率、AI1～AI4量程上下限、DO1～DO4脉冲时间、DI1～DI4消抖时间和协议选择；" +
                "修改后点击“写入”，提示“设置成功”。\r\n" +
                "4、PT100校准寄存器：点击“读取”显示放大倍数1～4和线阻1～4；在模块页面的校准框输入数值，点击“倍数”或“线阻”写入，提示“校准成功”。\r\n" +
                "5、数据读取：在模块页面点击“读取”读取一次；勾选“循环读取”后点击“读取”连续读取，点击“停止”结束。\r\n" +
                "6、DO开关：在DM或CM页面点击DO的“开”、“关”，再读取数据时DI/DO指示灯绿色为1，红色为0。\r\n" +
                "7、AO输出：在AO页面输入第一路～第四路4~20ma的值，点击“写入”。\r\n" +
                "8、通信状态灯：收到正确应答变绿，通信超时或应答错误变红。\r\n" +
                "9、功能→清空：清空界面上的参数。";
            // 
            // DeclareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 281);
            this.Controls.Add(this.declareBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeclareForm";
            this.Text = "说明";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox declareBox;
    }
}
