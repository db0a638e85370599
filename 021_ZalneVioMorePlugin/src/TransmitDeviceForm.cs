/*
 * Runs a dialog that adds or edits one transmit device configuration. On load it lists every
 * TransmitTypeEnum value that has a DescriptionAttribute in the type combo and, when DeviceConfig
 * is already set, fills the fields from it and preselects its type. Changing the selected type
 * shows or hides the label code and PLU length fields and refills the device name. OK validates
 * the inputs, writes them into DeviceConfig, and closes with an OK result only if
 * ChenckTransmitDevice accepts it. ChenckTransmitDevice must be set before OK is pressed, and
 * DeviceConfig must be set before Load for edit mode.
 */
using ZalneVio.CommonLibrary;

namespace ZalneVio.MorePlugin
{
	public  class TransmitDeviceForm : Controls.ContentForm
	{
		private System.ComponentModel.IContainer components = null;
		private Controls.InputTitleErrorTextBox txtDevicePort;
		private Controls.InputTitleErrorTextBox txtDeviceIP;
		private Controls.InputTitleErrorTextBox txtDeviceName;
		private Controls.InputTitleComboBox cmbDeviceType;
		private Controls.InputTitleComboBox cmbDeviceModel;
		private Controls.InputTitleErrorTextBox txtPluLength;
		/// <summary>
		/// Maps each description shown in the type combo back to its enum value. Load fills it, and
		/// both OK and the selection handler look up the combo text in it. Descriptions must be
		/// unique, because Dictionary.Add throws on a duplicate key.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, Entitys.ClientEntity.TransmitTypeEnum>
			_dicDeviceTypes = new System.Collections.Generic.Dictionary<string, Entitys.ClientEntity.TransmitTypeEnum>();
		private Controls.InputTitleErrorTextBox txtLabelCode;

		/// <summary>
		/// Called with the filled config just before the dialog closes, and false is reported as a
		/// duplicate device. It is invoked without a null check, so the caller must assign it.
		/// </summary>
		public System.Func<Entitys.ClientEntity.TransmitConfigEntity,
			bool> ChenckTransmitDevice { get; set; }

		/// <summary>
		/// Null means add mode. OK then creates a new instance, and otherwise updates this same
		/// object in place.
		/// </summary>
		public Entitys.ClientEntity.TransmitConfigEntity DeviceConfig { get; set; }

		#region -- AddTransmitDeviceForm --

		public TransmitDeviceForm()
		{
			InitializeComponent();
			InitControl();
			// Runs after InitializeComponent, because it subscribes to cmbDeviceType, which
			// InitializeComponent creates.
			InitEvent();
		}

		#endregion

		#region -- 初始化控件 --

		private void InitControl() { }

		#endregion

		#region -- 初始化事件 --

		private void InitEvent()
		{
			this.Load += new System.EventHandler(this.TransmitDeviceForm_Load);
			this.Shown += (object sender, System.EventArgs e) => { txtDeviceIP.SetFocus(""); };
			// The handler reads _dicDeviceTypes, which is filled in Load before the SelectedIndex
			// assignment at the end of Load raises this event.
			cmbDeviceType.ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
		}

		#endregion

		#region -- 确认 --

		protected override void BtnOk_Click(object sender, System.EventArgs e)
		{
			if ( string.IsNullOrWhiteSpace(this.txtDeviceName.Content) )
			{
				this.txtDeviceName.SetFocus("请输入设备名称");
				return;
			}

			if ( string.IsNullOrWhiteSpace(this.txtDeviceIP.Content) )
			{
				this.txtDeviceIP.SetFocus("输入Ip地址不能为空，请重新输入");
				return;
			}

			// Strips the dots so the remaining characters can be parsed as one number. Requiring
			// that number to be at least 1 rejects an all-zero address.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for ( int i = 0; i < this.txtDeviceIP.Content.Length; i++ )
			{
				if ( !this.txtDeviceIP.Content[i].Equals('.') )
				{
					sb.Append(this.txtDeviceIP.Content[i]);
				}
			}
			string ipDigits = sb.ToString();
			long ipValue = 0;
			string[] ipParts = this.txtDeviceIP.Content.Split('.');
			if ( string.IsNullOrWhiteSpace(ipDigits) || long.TryParse(ipDigits, out ipValue) == false
				|| ipValue < 1L || ipParts.Length != 4 || !System.Array.TrueForAll(ipParts,
					p => byte.TryParse(p, System.Globalization.NumberStyles.None, null, out _)) )
			{
				this.txtDeviceIP.SetFocus("输入IP地址错误，请重新输入");
				return;
			}

			// The port is optional and a blank value skips this check. Otherwise only 1 to 65535
			// gets past it.
			if ( !string.IsNullOrEmpty(this.txtDevicePort.Content) )
			{
				int port = 0;
				if ( int.TryParse(this.txtDevicePort.Content, out port) == false )
				{
					this.txtDevicePort.SetFocus("请输入正确的端口号");
					return;
				}
				if ( port <= 0 || port > 65535 )
				{
					this.txtDevicePort.SetFocus("端口号范围为0-65535，请输入正确的端口号");
					return;
				}
			}

			// The PLU length is optional, and when filled it must be exactly 4 or 5. These checks
			// and the saved label code run even while the two fields are hidden.
			if ( !string.IsNullOrEmpty(this.txtPluLength.Content) )
			{
				int pluLength = 0;
				if ( int.TryParse(this.txtPluLength.Content, out pluLength) == false )
				{
					this.txtPluLength.SetFocus("请输入正确的PLU长度");
					return;
				}
				if ( pluLength != 4 && pluLength != 5 )
				{
					this.txtPluLength.SetFocus("长度必须是4位或者5位，请重新输入");
					return;

				}
			}

			this.DeviceConfig = this.DeviceConfig ?? new Entitys.ClientEntity.TransmitConfigEntity();
			this.DeviceConfig.DeviceName = this.txtDeviceName.Content;
			this.DeviceConfig.DeviceIP = this.txtDeviceIP.Content;
			this.DeviceConfig.DevicePort = this.txtDevicePort.Content;
			this.DeviceConfig.LabelCode = this.txtLabelCode.Content;
			this.DeviceConfig.DeviceType = this._dicDeviceTypes[this.cmbDeviceType.ComboBox.SelectedItem.ToString()];
			// A blank entry is stored as 0. Convert cannot fail here because the value was already
			// parsed above.
			this.DeviceConfig.PLULenth = string.IsNullOrEmpty(this.txtPluLength.Content)
				? 0
				: System.Convert.ToInt32(this.txtPluLength.Content);
			// Only DIGI_SM110 writes DeviceModel, so other types keep whatever value the object
			// already had.
			if ( DeviceConfig.DeviceType == Entitys.ClientEntity.TransmitTypeEnum.DIGI_SM110 )
			{
				this.DeviceConfig.DeviceModel = this.cmbDeviceModel.Content;
			}

			// DeviceConfig has already been changed at this point, so in edit mode the object
			// holds the new values even when this check rejects them.
			if ( ChenckTransmitDevice(this.DeviceConfig) == false )
			{
				ZalneVio.Controls.MessageBoxEx.ShowCommonTip(this, "设备信息重复，操作失败");
				return;
			}

			this.DialogResultOKClose();
		}

		#endregion

		#region -- TransmitDeviceForm_Load --

		private void TransmitDeviceForm_Load(object sender, System.EventArgs e)
		{
			string selectItem = string.Empty;
			int defaultIndex = 0;
			var eTypeNames = typeof(Entitys.ClientEntity.TransmitTypeEnum).GetEnumNames();

			#region -- 初始设备类型列表

			for ( int i = 0; i < eTypeNames.Length; i++ )
			{
				Entitys.ClientEntity.TransmitTypeEnum result;
				if ( !System.Enum.TryParse(eTypeNames[i], out result) )
				{
					continue;
				}

				// Enum members without a DescriptionAttribute are left out of both the combo and
				// the dictionary.
				var description = result.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>();
				if ( description == null )
				{
					continue;
				}

				this._dicDeviceTypes.Add(description.Description, result);
				this.cmbDeviceType.ComboBox.Items.Add(description.Description);
				// The preselect match runs only in edit mode and stops once a non-zero index has
				// been found.
				if ( DeviceConfig == null || defaultIndex != 0 )
				{
					continue;
				}

				if ( string.IsNullOrWhiteSpace(selectItem) )
				{
					selectItem
						= DeviceConfig.DeviceType.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>()
						 .Description;
				}
				if ( selectItem.Equals(description.Description) )
				{
					defaultIndex = i;
				}
			}

			#endregion

			#region -- 如果是修改传秤设备信息，则需要初始化其他控件 --

			// The device name is not set here. It is filled by the selection handler when the type
			// combo is set at the end of Load.
			if ( DeviceConfig != null )
			{
				this.cirTop.TextContent = "修改电子秤";
				this.cirTop.GTextPoint = System.Drawing.Point.Empty;

				this.txtDeviceIP.Content = DeviceConfig.DeviceIP;
				this.txtDevicePort.Content = DeviceConfig.DevicePort;
				this.txtLabelCode.Content = DeviceConfig.LabelCode;
				// A PLU length of 0 is the blank one OK stores, so it is shown blank again.
				this.txtPluLength.Content = DeviceConfig.PLULenth == 0 ? string.Empty : DeviceConfig.PLULenth.ToString();

				//修改传秤设备类型是双通道传贴小电子秤时，需要初始化设备型号控件
				if ( DeviceConfig.DeviceType == Entitys.ClientEntity.TransmitTypeEnum.DIGI_SM110 )
				{
					var modelList = new System.Collections.Generic.List<string>
					{
						"sm80", "sm100",
						"sm110", "sm120"
					};
					this.cmbDeviceModel.ComboBox.Items.AddRange(modelList.ToArray());
					// Index 2 selects "sm110" when no model is stored. FindIndex returns -1 for a
					// stored model not in the list, which leaves the combo with no selection.
					int defaultModelIndex = 2;
					if ( string.IsNullOrEmpty(this.DeviceConfig.DeviceModel) == false )
					{
						defaultModelIndex = modelList.FindIndex(t => t.Equals(DeviceConfig.DeviceModel));
					}
					this.cmbDeviceModel.ComboBox.SelectedIndex = defaultModelIndex;
					this.cmbDeviceModel.Visible = true;
				}
			}

			#endregion

			// The combo starts at -1, so this assignment raises SelectedIndexChanged, which sets
			// field visibility and the device name.
			this.cmbDeviceType.ComboBox.SelectedIndex = defaultIndex;
		}

		#endregion

		private void ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			var selectItem = cmbDeviceType.ComboBox.SelectedItem.ToString();
			var transmitType = _dicDeviceTypes[selectItem];
			// The label code and PLU length fields are shown only for Aclas_LS6X.
			txtLabelCode.Visible
				= transmitType == Entitys.ClientEntity.TransmitTypeEnum.Aclas_LS6X;
			txtPluLength.Visible = txtLabelCode.Visible;

			// In add mode, or when a type other than the stored one is picked, the name is
			// replaced by the type's description. Picking the stored type again restores the
			// stored name, or the description if that name is blank.
			if ( DeviceConfig == null || DeviceConfig.DeviceType != transmitType )
			{
				txtDeviceName.Content = selectItem;
				return;
			}

			var deviceName = DeviceConfig.DeviceName;
			if ( string.IsNullOrWhiteSpace(deviceName) )
			{
				deviceName
					= DeviceConfig.DeviceType.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>()
					 .Description;
			}
			txtDeviceName.Content = deviceName;
		}

		/// <summary> 清理所有正在使用的资源。 </summary>
		/// <param name="disposing"> 如果应释放托管资源，为 true；否则为 false。 </param>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose call, not from a
			// finalizer.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region -- Windows Form Designer generated code --

		/// <summary> 设计器支持所需的方法 - 不要修改 使用代码编辑器修改此方法的内容。 </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources
				= new System.ComponentModel.ComponentResourceManager(typeof(TransmitDeviceForm));
			this.txtDeviceName = new Controls.InputTitleErrorTextBox();
			this.txtDeviceIP = new Controls.InputTitleErrorTextBox();
			this.txtDevicePort = new Controls.InputTitleErrorTextBox();
			this.cmbDeviceType = new Controls.InputTitleComboBox();
			this.txtLabelCode = new Controls.InputTitleErrorTextBox();
			this.txtPluLength = new Controls.InputTitleErrorTextBox();
			this.cmbDeviceModel = new Controls.InputTitleComboBox();
			this.cirDown.SuspendLayout();
			this.cirContent.SuspendLayout();
			this.SuspendLayout();

			// 
			// cirTop
			// 
			this.cirTop.AllConetnt = "添加传秤设备";
			this.cirTop.GTextPoint = new System.Drawing.Point(194, 18);
			this.cirTop.Location = new System.Drawing.Point(4, 4);
			this.cirTop.Size = new System.Drawing.Size(561, 75);
			this.cirTop.TextContent = "添加传秤设备";

			// 
			// cirDown
			// 
			this.cirDown.Location = new System.Drawing.Point(0, 445);
			this.cirDown.Size = new System.Drawing.Size(561, 75);

			// 
			// topSplitControl
			// 
			this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.topSplitControl.Location = new System.Drawing.Point(4, 79);
			this.topSplitControl.Size = new System.Drawing.Size(561, 8);

			// 
			// downSplitControl
			// 
			this.downSplitControl.Location = new System.Drawing.Point(0, 437);
			this.downSplitControl.Size = new System.Drawing.Size(561, 8);
			this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));

			// 
			// cirContent
			// 
			this.cirContent.Controls.Add(this.txtLabelCode);
			this.cirContent.Controls.Add(this.cmbDeviceType);
			this.cirContent.Controls.Add(this.txtDevicePort);
			this.cirContent.Controls.Add(this.txtDeviceIP);
			this.cirContent.Controls.Add(this.txtDeviceName);
			this.cirContent.Controls.Add(this.cmbDeviceModel);
			this.cirContent.Controls.Add(this.txtPluLength);
			this.cirContent.Location = new System.Drawing.Point(4, 87);
			this.cirContent.Size = new System.Drawing.Size(561, 350);

			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (252)))),
				((int) (((byte) (141)))), ((int) (((byte) (59)))));
			this.btnOk.Location = new System.Drawing.Point(442, 15);

			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (124)))),
				((int) (((byte) (137)))), ((int) (((byte) (159)))));
			this.btnCancel.Location = new System.Drawing.Point(262, 15);

			// 
			// txtDeviceName
			// 
			this.txtDeviceName.ActiveBackColor = System.Drawing.Color.Empty;
			this.txtDeviceName.ActiveBorderColor = System.Drawing.Color.Empty;
			this.txtDeviceName.ActiveForeColor = System.Drawing.Color.Empty;
			this.txtDeviceName.AllConetnt = "设备名称";
			this.txtDeviceName.AutoGTextPoint = true;
			this.txtDeviceName.AutoLayout = true;
			this.txtDeviceName.AutoLayoutSpace = 20;
			this.txtDeviceName.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.txtDeviceName.BorderColor = System.Drawing.Color.Gainsboro;
			this.txtDeviceName.BorderWidth = 1;
			this.txtDeviceName.Content = "";
			this.txtDeviceName.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtDeviceName.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (77)))),
				((int) (((byte) (77)))), ((int) (((byte) (77)))));
			this.txtDeviceName.GTextPoint = new System.Drawing.Point(19, 8);
			this.txtDeviceName.Icon = null;
			this.txtDeviceName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
			this.txtDeviceName.IconPoint = new System.Drawing.Point(0, 0);
			this.txtDeviceName.Location = new System.Drawing.Point(50, 21);
			this.txtDeviceName.MouseEnterBackColorChange = false;
			this.txtDeviceName.MouseEnterCursorChnange = false;
			this.txtDeviceName.Name = "txtDeviceName";
			this.txtDeviceName.Radius = 14;
			this.txtDeviceName.RoundPathStyle
				= ZalneVio.CommonEntitys.RoundPathStyleEnum.Top | ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.txtDeviceName.Size = new System.Drawing.Size(458, 40);
			this.txtDeviceName.Spac = 10;
			this.txtDeviceName.TabIndex = 0;
			this.txtDeviceName.TextBoxPoint = new System.Drawing.Point(105, 9);
			this.txtDeviceName.TextContent = "设备名称";
			this.txtDeviceName.UseDefaultStyle = false;

			// 
			// txtDeviceIP
			// 
			this.txtDeviceIP.ActiveBackColor = System.Drawing.Color.Empty;
			this.txtDeviceIP.ActiveBorderColor = System.Drawing.Color.Empty;
			this.txtDeviceIP.ActiveForeColor = System.Drawing.Color.Empty;
			this.txtDeviceIP.AllConetnt = "设备IP";
			this.txtDeviceIP.AutoGTextPoint = true;
			this.txtDeviceIP.AutoLayout = true;
			this.txtDeviceIP.AutoLayoutSpace = 20;
			this.txtDeviceIP.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.txtDeviceIP.BorderColor = System.Drawing.Color.Gainsboro;
			this.txtDeviceIP.BorderWidth = 1;
			this.txtDeviceIP.Content = "";
			this.txtDeviceIP.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtDeviceIP.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (77)))),
				((int) (((byte) (77)))), ((int) (((byte) (77)))));
			this.txtDeviceIP.GTextPoint = new System.Drawing.Point(37, 8);
			this.txtDeviceIP.Icon = null;
			this.txtDeviceIP.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
			this.txtDeviceIP.IconPoint = new System.Drawing.Point(0, 0);
			this.txtDeviceIP.Location = new System.Drawing.Point(50, 77);
			this.txtDeviceIP.MouseEnterBackColorChange = false;
			this.txtDeviceIP.MouseEnterCursorChnange = false;
			this.txtDeviceIP.Name = "txtDeviceIP";
			this.txtDeviceIP.Radius = 14;
			this.txtDeviceIP.RoundPathStyle
				= ZalneVio.CommonEntitys.RoundPathStyleEnum.Top | ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.txtDeviceIP.Size = new System.Drawing.Size(458, 40);
			this.txtDeviceIP.Spac = 10;
			this.txtDeviceIP.TabIndex = 1;
			this.txtDeviceIP.TextBoxPoint = new System.Drawing.Point(105, 9);
			this.txtDeviceIP.TextContent = "设备IP";
			this.txtDeviceIP.UseDefaultStyle = false;

			// 
			// txtDevicePort
			// 
			this.txtDevicePort.ActiveBackColor = System.Drawing.Color.Empty;
			this.txtDevicePort.ActiveBorderColor = System.Drawing.Color.Empty;
			this.txtDevicePort.ActiveForeColor = System.Drawing.Color.Empty;
			this.txtDevicePort.AllConetnt = "端口号";
			this.txtDevicePort.AutoGTextPoint = true;
			this.txtDevicePort.AutoLayout = true;
			this.txtDevicePort.AutoLayoutSpace = 20;
			this.txtDevicePort.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.txtDevicePort.BorderColor = System.Drawing.Color.Gainsboro;
			this.txtDevicePort.BorderWidth = 1;
			this.txtDevicePort.Content = "";
			this.txtDevicePort.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtDevicePort.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (77)))),
				((int) (((byte) (77)))), ((int) (((byte) (77)))));
			this.txtDevicePort.GTextPoint = new System.Drawing.Point(36, 8);
			this.txtDevicePort.Icon = null;
			this.txtDevicePort.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
			this.txtDevicePort.IconPoint = new System.Drawing.Point(0, 0);
			this.txtDevicePort.Location = new System.Drawing.Point(50, 133);
			this.txtDevicePort.MouseEnterBackColorChange = false;
			this.txtDevicePort.MouseEnterCursorChnange = false;
			this.txtDevicePort.Name = "txtDevicePort";
			this.txtDevicePort.Radius = 14;
			this.txtDevicePort.RoundPathStyle
				= ZalneVio.CommonEntitys.RoundPathStyleEnum.Top | ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.txtDevicePort.Size = new System.Drawing.Size(458, 40);
			this.txtDevicePort.Spac = 10;
			this.txtDevicePort.TabIndex = 2;
			this.txtDevicePort.TextBoxPoint = new System.Drawing.Point(105, 9);
			this.txtDevicePort.TextContent = "端口号";
			this.txtDevicePort.UseDefaultStyle = false;

			// 
			// cmbDeviceType
			// 
			this.cmbDeviceType.ActiveBackColor = System.Drawing.Color.Empty;
			this.cmbDeviceType.ActiveBorderColor = System.Drawing.Color.Empty;
			this.cmbDeviceType.ActiveForeColor = System.Drawing.Color.Empty;
			this.cmbDeviceType.AllConetnt = "设备类型";
			this.cmbDeviceType.AutoGTextPoint = true;
			this.cmbDeviceType.AutoLayout = true;
			this.cmbDeviceType.AutoLayoutSpace = 20;
			this.cmbDeviceType.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.cmbDeviceType.BorderColor = System.Drawing.Color.Gainsboro;
			this.cmbDeviceType.BorderWidth = 1;
			this.cmbDeviceType.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.cmbDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (77)))),
				((int) (((byte) (77)))), ((int) (((byte) (77)))));
			this.cmbDeviceType.GTextPoint = new System.Drawing.Point(19, 8);
			this.cmbDeviceType.Icon = null;
			this.cmbDeviceType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
			this.cmbDeviceType.IconPoint = new System.Drawing.Point(0, 0);
			this.cmbDeviceType.Location = new System.Drawing.Point(50, 189);
			this.cmbDeviceType.MouseEnterBackColorChange = false;
			this.cmbDeviceType.MouseEnterCursorChnange = false;
			this.cmbDeviceType.Name = "cmbDeviceType";
			this.cmbDeviceType.Radius = 14;
			this.cmbDeviceType.RoundPathStyle
				= ZalneVio.CommonEntitys.RoundPathStyleEnum.Top | ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.cmbDeviceType.Size = new System.Drawing.Size(458, 40);
			this.cmbDeviceType.Spac = 10;
			this.cmbDeviceType.TabIndex = 3;
			this.cmbDeviceType.TextContent = "设备类型";
			this.cmbDeviceType.UseDefaultStyle = false;

			// 
			// txtLabelCode
			// 
			this.txtLabelCode.ActiveBackColor = System.Drawing.Color.Empty;
			this.txtLabelCode.ActiveBorderColor = System.Drawing.Color.Empty;
			this.txtLabelCode.ActiveForeColor = System.Drawing.Color.Empty;
			this.txtLabelCode.AllConetnt = "条码编号";
			this.txtLabelCode.AutoGTextPoint = true;
			this.txtLabelCode.AutoLayout = true;
			this.txtLabelCode.AutoLayoutSpace = 20;
			this.txtLabelCode.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.txtLabelCode.BorderColor = System.Drawing.Color.Gainsboro;
			this.txtLabelCode.BorderWidth = 1;
			this.txtLabelCode.Content = "";
			this.txtLabelCode.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtLabelCode.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (77)))),
				((int) (((byte) (77)))), ((int) (((byte) (77)))));
			this.txtLabelCode.GTextPoint = new System.Drawing.Point(19, 8);
			this.txtLabelCode.Icon = null;
			this.txtLabelCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
			this.txtLabelCode.IconPoint = new System.Drawing.Point(0, 0);
			this.txtLabelCode.Location = new System.Drawing.Point(50, 244);
			this.txtLabelCode.MouseEnterBackColorChange = false;
			this.txtLabelCode.MouseEnterCursorChnange = false;
			this.txtLabelCode.Name = "txtLabelCode";
			this.txtLabelCode.Radius = 14;
			this.txtLabelCode.RoundPathStyle
				= ZalneVio.CommonEntitys.RoundPathStyleEnum.Top | ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.txtLabelCode.Size = new System.Drawing.Size(458, 40);
			this.txtLabelCode.Spac = 10;
			this.txtLabelCode.TabIndex = 3;
			this.txtLabelCode.TextBoxPoint = new System.Drawing.Point(105, 9);
			this.txtLabelCode.TextContent = "条码编号";
			this.txtLabelCode.UseDefaultStyle = false;

			// 
			// txtPluLength
			// 
			this.txtPluLength.ActiveBackColor = System.Drawing.Color.Empty;
			this.txtPluLength.ActiveBorderColor = System.Drawing.Color.Empty;
			this.txtPluLength.ActiveForeColor = System.Drawing.Color.Empty;
			this.txtPluLength.AllConetnt = "PLU长度";
			this.txtPluLength.AutoGTextPoint = true;
			this.txtPluLength.AutoLayout = true;
			this.txtPluLength.AutoLayoutSpace = 20;
			this.txtPluLength.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.txtPluLength.BorderColor = System.Drawing.Color.Gainsboro;
			this.txtPluLength.BorderWidth = 1;
			this.txtPluLength.Content = "";
			this.txtPluLength.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtPluLength.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (77)))),
				((int) (((byte) (77)))), ((int) (((byte) (77)))));
			this.txtPluLength.GTextPoint = new System.Drawing.Point(21, 8);
			this.txtPluLength.Icon = null;
			this.txtPluLength.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
			this.txtPluLength.IconPoint = new System.Drawing.Point(0, 0);
			this.txtPluLength.Location = new System.Drawing.Point(50, 299);
			this.txtPluLength.MouseEnterBackColorChange = false;
			this.txtPluLength.MouseEnterCursorChnange = false;
			this.txtPluLength.Name = "txtPluLength";
			this.txtPluLength.Radius = 14;
			this.txtPluLength.RoundPathStyle
				= ZalneVio.CommonEntitys.RoundPathStyleEnum.Top | ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.txtPluLength.Size = new System.Drawing.Size(458, 40);
			this.txtPluLength.Spac = 10;
			this.txtPluLength.TabIndex = 4;
			this.txtPluLength.TextBoxPoint = new System.Drawing.Point(105, 9);
			this.txtPluLength.TextContent = "PLU长度";
			this.txtPluLength.UseDefaultStyle = false;

			// 
			// cmbDeviceModel
			// 
			this.cmbDeviceModel.ActiveBackColor = System.Drawing.Color.Empty;
			this.cmbDeviceModel.ActiveBorderColor = System.Drawing.Color.Empty;
			this.cmbDeviceModel.ActiveForeColor = System.Drawing.Color.Empty;
			this.cmbDeviceModel.AllConetnt = "设备型号";
			this.cmbDeviceModel.AutoGTextPoint = true;
			this.cmbDeviceModel.AutoLayout = true;
			this.cmbDeviceModel.AutoLayoutSpace = 20;
			this.cmbDeviceModel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))),
				((int) (((byte) (255)))), ((int) (((byte) (255)))));
			this.cmbDeviceModel.BorderColor = System.Drawing.Color.Gainsboro;
			this.cmbDeviceModel.BorderWidth = 1;
			this.cmbDeviceModel.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.cmbDeviceModel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (77)))),
				((int) (((byte) (77)))), ((int) (((byte) (77)))));
			this.cmbDeviceModel.GTextPoint = new System.Drawing.Point(19, 8);
			this.cmbDeviceModel.Icon = null;
			this.cmbDeviceModel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
			this.cmbDeviceModel.IconPoint = new System.Drawing.Point(0, 0);
			this.cmbDeviceModel.Location = new System.Drawing.Point(50, 244);
			this.cmbDeviceModel.MouseEnterBackColorChange = false;
			this.cmbDeviceModel.MouseEnterCursorChnange = false;
			this.cmbDeviceModel.Name = "cmbDeviceModel";
			this.cmbDeviceModel.Radius = 14;
			this.cmbDeviceModel.RoundPathStyle
				= ZalneVio.CommonEntitys.RoundPathStyleEnum.Top | ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
			this.cmbDeviceModel.Size = new System.Drawing.Size(458, 40);
			this.cmbDeviceModel.Spac = 10;
			this.cmbDeviceModel.TabIndex = 5;
			this.cmbDeviceModel.TextContent = "设备型号";
			this.cmbDeviceModel.UseDefaultStyle = false;
			this.cmbDeviceModel.Visible = false;

			// 
			// TransmitDeviceForm
			// 
			this.ClientSize = new System.Drawing.Size(561, 520);
			this.Icon = ( (System.Drawing.Icon) ( resources.GetObject("$this.Icon") ) );
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "TransmitDeviceForm";
			this.Text = "AddTransmitDeviceForm";
			this.cirDown.ResumeLayout(false);
			this.cirContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
