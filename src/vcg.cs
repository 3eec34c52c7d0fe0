/*
 * An ASP.NET image control that makes a verification-code picture. Its properties store settings
 * in userArgueList, and Generate passes that array to iControlCenter, keeps the returned string in
 * session under SessionCode and saves the bitmap to a file whose virtual path becomes ImageUrl. A
 * new file and a new code are made on every Render and every client callback, and OnLoad first
 * deletes older images. Validate compares input with the stored code and removes it.
 */
namespace evvonex
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	
	[ToolboxData("<{0}:vcg runat=server></{0}:vcg>"),
	Designer(typeof(iDesign))]
	public class vcg : System.Web.UI.WebControls.Image,INamingContainer, ICallbackEventHandler
	{
		/// <summary>
		/// Handlers attached here run only when OnValidate is called; with none attached,
		/// OnValidate does nothing.
		/// </summary>
		public event System.EventHandler ValidateEvent;  
		  protected virtual void OnValidate(object sender, EventArgs e)
		  {
				 if(ValidateEvent != null)
				 {
						ValidateEvent(sender, e);
				 }
		  }  
		  
	    public string GetCallbackResult() { return 图片虚拟路径; }
	    /// <summary>
	    /// ASP.NET calls RaiseCallbackEvent before GetCallbackResult, so each callback picks a new
	    /// file name, saves a new image and replaces the session code, and the client then gets the
	    /// new virtual path.
	    /// </summary>
	    public void RaiseCallbackEvent(string eventArgument) { this.GetFileName(); this.Generate(图片物理路径); }
		#region 子类型声明
		/// 用于特效及文字来源的级别
       public enum alterType { 不使用, 使用 };
       /// 特效所处的强度。
       public enum levelType{无特效,轻微,中度,高度}; 
        #endregion
        /// <summary>
        /// Passed whole to DistriArgs: [0] font size set in Generate, [1] 加点, [2] 加线, [4] 最小字数, [5]
        /// 最大字数, [6] to [10] the five source flags, [13] to [23] the eleven effect levels in the
        /// order iPicGen applies them, [25] 常用模板.
        /// </summary>
        int[] userArgueList=new Int32[30];
		#region 控制变量声明
		fontType mFontFamily  = fontType.宋体;
		 graphicType mImageType= graphicType.Jpeg;
		private string  sessionCode="";
		/// <summary>
		/// 最大字数 must be set before 最小字数: 最大字数 is still 0 here, so 最小字数 = 4 first would clamp to 0,
		/// then up to 1, and throw. Raising the source flags from 0 to 1 never calls SourceCheck.
		/// </summary>
		public vcg()
		{
			this.Height=40;
			this.Width=200;
			图片保存目录="temp/";
			最大字数=6;
			最小字数=4;
			使用字库=alterType.使用;
			使用诗库=alterType.使用;
			使用数字=alterType.使用;
			使用大写英文=alterType.使用;
			使用小写英文=alterType.使用;
		}
		/// Session ID. 
		[Browsable(true),Description("Session ID."),
		Category("文字控制"),
		Bindable(true)]
		public string SessionCode
		{
			// An empty key becomes "Code" and is kept, so Generate and Validate share one session
			// key even when none was set.
			get { 
				if(sessionCode=="")sessionCode="Code";
				 return sessionCode; 
			}
			set { sessionCode=value; }
		}
		/// 如果在多个"文字来源"字段中都选择了"不使用",这一方法将报错;
		public void SourceCheck()
		{   int sum=0; 
			// Runs before a flag is cleared, so that flag is still counted and sum == 1 means it
			// is the last enabled source. Example: only 使用数字 on, set to 不使用: sum is 1, it throws
			// and the flag stays 1.
			for(int i=6; i<=10;i++)if(userArgueList[i]==1)sum++;
			if(sum==1)throw new Exception("请选择至少一种字符来源！");
		}
		/// 完成字符类型与verCode所需数字的转换。
		public levelType SpecialCtrl(int  levelNum)
		{
			// Stored ints 0 to 3 map to levelType in declaration order; any other value gives 无特效.
			levelType ltReturn=levelType.无特效;
			switch (levelNum)
			{
				case 0:
					ltReturn=levelType.无特效;
					break;
				case 1:
					ltReturn=levelType.轻微;
					break;
				case 2:
					ltReturn=levelType.中度;
					break;
				case 3:
					ltReturn=levelType.高度;
                    break;
			}
			return ltReturn;
			
		}
		/// <summary>
		/// Used by Enum.Parse in the setters to turn an enum value's name back into its int: 不使用 =
		/// 0, 使用 = 1, 无特效 = 0 up to 高度 = 3.
		/// </summary>
		public Type level=typeof(levelType);
		public Type  alter=typeof(alterType);
		/// 验证码显示字体。
		[
		Browsable(true),
		Category("文字控制"),
		DefaultValue(fontType.宋体),
		Description("验证码显示字体。"),	
		Bindable(true)
		]
		public fontType 字体{
			get{ return mFontFamily;}
			set{if(mFontFamily!=value)mFontFamily=value;}
		}
		/// 验证码最小长度,不能小于1且不能大于最大字数。
		[
		Category("文字控制"),
		DefaultValue(4),
		Bindable(true),
		Description("验证码最小长度,不能小于1且不能大于最大字数。")
		]
		public int 最小字数{
			get{return userArgueList[4];}
			set{
					// The clamped value is stored even when the setter throws. Example: with 最大字数
					// 6, setting 9 stores 6 and throws; setting 0 stores 1 and throws.
					userArgueList[4]=value;
					bool right=true;
					int word=value;
					if(word>最大字数){word=最大字数;right=false;}
					if(word<1){word=1;right=false;}
					userArgueList[4]=word;
					if(!right)throw new Exception("验证码最小长度不能小于1且不能大于最大字数。");
				}
		  }
		/// 验证码最大长度,不能超过8且不能小于最小字数。
		[Category("文字控制"),
		DefaultValue(6),
		Bindable(true),
		Description("验证码最大长度,不能超过8且不能小于最小字数。")]
		public int 最大字数
		{
			get{return userArgueList[5];}
			set{	
				// Checks run in order: raised to 4 when 使用诗库 is on, then not below 最小字数, then
				// capped at 8, and the result is stored before any exception. Example: 最小字数 4 with
				// the poem source on, setting 2 stores 4 and throws with tail appended; setting 10
				// stores 8.
				bool right=true;
				int word=value;
				string tail="";
				if(使用诗库==alterType.使用)
				{if(word<4){word=4;tail="并且使用诗库时最大字数不得小于4";right=false;}}
				if(word<最小字数){word=最小字数;right=false;}
				if(word>8){word=8;right=false;}
				userArgueList[5]=word;
				if(!right)throw new Exception("验证码最大长度不能超过8且不能小于最小字数。"+tail);
			}
		}
		/// 是否使用字库
		[
		 Category("文字控制"),
         Bindable(true),
		 Description("是否使用字库")
		]
		public alterType 使用字库{
			get{
				if(userArgueList[6]==0)return alterType.不使用;
				return alterType.使用;
			}
			set{
			   // Only a real change is stored; clearing a flag first runs SourceCheck, which
			   // throws and keeps the flag if it is the last enabled source. The other source
			   // setters follow the same pattern.
			   int i=(int)System.Enum.Parse(alter,value.ToString());
			   if(userArgueList[6]!=i)
			   {
				  if(i==0)
				  {
					 this.SourceCheck();
				  }
				  userArgueList[6]=i;
			   }
			}
		}
		/// 是否使用诗库。注意使用诗库时最大字数不得小于4
		[
		 Category("文字控制"),
         Bindable(true),
		 Description("是否使用诗库。注意使用诗库时最大字数不得小于4")
		]
		public alterType 使用诗库{
			get{
				if(userArgueList[7]==0)return alterType.不使用;
				return alterType.使用;
			}
			set{
				int i=(int)System.Enum.Parse(alter,value.ToString());
			  if(userArgueList[7]!=i)
			   {
				  if(i==0)
				  {
					 this.SourceCheck();
				  }
				  // Enabling 使用诗库 while 最大字数 is below 4 throws before the store, so the flag keeps
				  // its old value.
				  if(i==1&&最大字数<4){i=0;throw new Exception("使用诗库时最大字数不得小于4");}
				  userArgueList[7]=i;
			   }
			}
		}
		/// 是否使用数字
        [
         Category("文字控制"),
         Bindable(true),
		 Description("是否使用数字")
		]
		public alterType 使用数字{
			get{
				if(userArgueList[8]==0)return alterType.不使用;
				return alterType.使用;
			}
			set{
				  int i=(int)System.Enum.Parse(alter,value.ToString());
			   if(userArgueList[8]!=i)
			   {
				  if(i==0)
				  {
					 this.SourceCheck();
				  }
				  userArgueList[8]=i;
			   }
			}
		}
		/// 是否使用大写英文
        [
         Category("文字控制"),
         Bindable(true),
		 Description("是否使用大写英文")
		]
		public alterType 使用大写英文{
			get{
				if(userArgueList[9]==0)return alterType.不使用;
				return alterType.使用;
			}
			set{
				  int i=(int)System.Enum.Parse(alter,value.ToString());
			   if(userArgueList[9]!=i)
			   {
				  if(i==0)
				  {
					 this.SourceCheck();
				  }
				  userArgueList[9]=i;
			   }
			}
		}
		/// 是否使用小写英文
        [
         Category("文字控制"),
         Bindable(true),
		 Description("是否使用小写英文")
		]
		public alterType 使用小写英文{
			get{
				if(userArgueList[10]==0)return alterType.不使用;
				return alterType.使用;
			}
			set{
				  int i=(int)System.Enum.Parse(alter,value.ToString());
			   if(userArgueList[10]!=i)
			   {
				  if(i==0)
				  {
					 this.SourceCheck();
				  }
				  userArgueList[10]=i;
			   }
			}
		}
		/// 验证码图片是否旋转变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 旋转{
			// Levels are stored as 0 to 3; DistriArgs copies only 1 to 3, so 0 leaves that effect
			// argument at zero in a new iControlCenter.
			get{return this.SpecialCtrl(userArgueList[13]);}
			set{
			    int i=(int)System.Enum.Parse(level,value.ToString());
				if(userArgueList[13]!=i)userArgueList[13]=i;
				}
		}
		/// 验证码图片是否扭曲变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 扭曲{
			get{return this.SpecialCtrl(userArgueList[14]);}
			set{
				  	int i=(int)System.Enum.Parse(level,value.ToString());
				if(userArgueList[14]!=i)userArgueList[14]=i;
				}
		}
		/// 验证码图片是否斜变变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 斜变{get{return this.SpecialCtrl(userArgueList[15]);}
			set{
				  	int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[15]!=i)userArgueList[15]=i;
				}
		}
		/// 验证码图片是否进行打散变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 打散{get{return this.SpecialCtrl(userArgueList[16]);}
			set{
				  	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[16]!=i)userArgueList[16]=i;
				}
		}
		/// 验证码图片是否进行残影变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 残影{get{return this.SpecialCtrl(userArgueList[17]);}
			set{
				   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[17]!=i)userArgueList[17]=i;
				}
		}
		/// 验证码图片是否进行极坐标变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 极坐标变换{get{return this.SpecialCtrl(userArgueList[18]);}
			set{	
				   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[18]!=i)userArgueList[18]=i;
				}
		}
		/// 验证码图片是否进行线性扭曲变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 线性扭曲{get{return this.SpecialCtrl(userArgueList[19]);}
			set{	
				   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[19]!=i)userArgueList[19]=i;
				}
		}
		/// 验证码图片是否进行风化变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 风化{get{return this.SpecialCtrl(userArgueList[20]);}
			set{
				   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[20]!=i)userArgueList[20]=i;
				}
		}
		/// 验证码图片是否模糊变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 Browsable(false),
		 DefaultValue("0")
		]
		public levelType 模糊{get{return this.SpecialCtrl(userArgueList[21]);}
			set{			   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[21]!=i)userArgueList[21]=i;
				}
		}
		/// 验证码图片是否马赛克变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 马赛克{get{return this.SpecialCtrl(userArgueList[22]);}
			set{			   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[22]!=i)userArgueList[22]=i;
				}
		}
		/// 验证码的各文字是否进行缩放变换，与各等级特效
        [
         Category("特效控制"),
         Bindable(true),
		 Browsable(false),
		 DefaultValue("0")
		]
		public levelType 缩放{get{return this.SpecialCtrl(userArgueList[23]);}
			set{			   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[23]!=i)userArgueList[23]=i;
				}
		}
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 加点{get{return this.SpecialCtrl(userArgueList[1]);}
			set{			   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[1]!=i)userArgueList[1]=i;
				}
		}
        [
         Category("特效控制"),
         Bindable(true),
		 DefaultValue("0")
		]
		public levelType 加线{
			get{return this.SpecialCtrl(userArgueList[2]);}
			set{			   	 int i=(int)System.Enum.Parse(level,value.ToString());
				  if(userArgueList[2]!=i)userArgueList[2]=i;
				}
		}
		/// 特效常用模板
        public void TemplateCtrl(int tId)
        {
            // Only id 25 is handled. The setters run in the order written with their own checks:
            // 最大字数 = 8 comes first so the 最小字数 and 使用诗库 checks pass, and if 使用字库 is the only
            // enabled source, clearing it throws and the rest is skipped.
            switch (tId)
            {
                case 25:
                    最大字数 = 8;
                    最小字数 = 4;
                    使用字库 = alterType.不使用;
                    使用诗库 = alterType.使用;
                    使用数字 = alterType.使用;
                    使用大写英文 = alterType.使用;
                    使用小写英文 = alterType.不使用;
                    残影 = levelType.无特效;
                    打散 = levelType.无特效;
                    风化 = levelType.无特效;
                    极坐标变换 = levelType.无特效;
                    马赛克 = levelType.无特效;
                    扭曲 = levelType.中度;
                    线性扭曲 = levelType.无特效;
                    斜变 = levelType.无特效;
                    旋转 = levelType.中度;
                    加点 = levelType.轻微;
                    加线 = levelType.轻微;
                    break;

            }
        }
		[
         Bindable(true),
         DefaultValue("0"),
         Browsable(true),
         Category("特效模板")
		]
		public alterType 常用模板{
            get { if (userArgueList[25] == 0) return alterType.不使用; return alterType.使用; }
            set
            {
                // The template runs only on a change from 不使用 to 使用; switching back stores 0 but
                // keeps the template's settings.
                int i = (int)System.Enum.Parse(alter, value.ToString());
                if (userArgueList[25] != i)
                {
                    userArgueList[25] = i;
                    if (i == 1)
                    {
                        TemplateCtrl(25); 
                    }
                }
            }
        }
        #endregion
		#region 默认和控制设置
		[Browsable(false),Description("")]
		public Unit IWidth
		{
			// The fallbacks of 100 and 24 apply only when the size has been cleared, since the
			// constructor sets 200 by 40.
			get { return this.Width == Unit.Empty ? 100 : this.Width; }
		}
		[Browsable(false),Description("")]
		public Unit IHeight
		{
			get { return this.Height == Unit.Empty ? 24 : this.Height; }
		}
		/// 图片保存格式,包括jpg,gif,png,bmp,其中jpg为默认格式。
		[
         Browsable(true),
         Category("Misc"),
		 Bindable(true),
		 DefaultValue(graphicType.Jpeg),
		 Description("图片保存格式,包括jpg,gif,png,bmp,其中jpg为默认格式。")
		]
		public graphicType 图片格式{get{return mImageType;}set{if(mImageType!=value)mImageType=value;}}
		/// 图片保存目录,默认为当前目录,使用格式：'/evvonex/temp/'或者'temp/',即以'/'结束。
		[
		 Browsable(true),
		 Category("Misc"),
		 DefaultValue(true),
		 Bindable(true),
		 Description("图片保存目录,默认为当前目录,使用格式：'/evvonex/temp/'或者'temp/',即以'/'结束。")
		]
		public string 图片保存目录
		{
			// Null ViewState gives "./", and a missing trailing slash is added, so "temp" reads
			// back as "temp/".
			get{ string s=(string) this.ViewState["TempUrl"];
				s=s==null ? "./": s;  if(!s.EndsWith("/")) s += "/";return s;}
			set{this.ViewState["TempUrl"] = value;} 
		}
		[Browsable(false),Description("")]
		public string 图片名字
		{get{string s=(string )this.ViewState["ImageName"];return s==null ?string.Empty: s;}set{this.ViewState["ImageName"]=value;} }
		[Browsable(false),Description("")]
		public string 图片虚拟路径{get{return this.ImageUrl;}set{this.ImageUrl=value;}}
		[Browsable(false),Description("")]
		public string 图片物理路径
		{	        
			get{  //由于在不同的线程下应用，故不使用会话方式   
				return (string)ViewState["FileUrl"];
			}	
			set{ViewState["FileUrl"]=value;}
		}
		#endregion
         #region 动作函数
		/// 本类中被Override的OnLoad方法。
		protected override void OnLoad(EventArgs e)
		{        
			this.CleanImage();
			base.OnLoad(e);
		}
		/// 公用的Validate方法。
        public void Validate(string pStrCode)
		{
				// Blank input throws before the session is read, so the stored code stays for
				// another try.
				if(pStrCode.Trim().Length==0)
				{
					throw new Exception("please input code!");
				}
				object storedCode=this.Page.Session[this.SessionCode];
				// Removing before comparing lets each code be checked once, and a wrong guess also
				// consumes it; only the input is trimmed.
				this.Page.Session.Remove(this.SessionCode);
				if(storedCode==null||storedCode.ToString()!=pStrCode.Trim())
				{
					throw new Exception("not the right code!");
				}
			 
		}
		/// 实现Render方法。
		protected override void Render(HtmlTextWriter writer) 
		{
			// Each render replaces the session code from any earlier render or callback with a new
			// one and writes a new file.
			if(!this.Page.IsPostBack)this.ClearChildViewState();
			this.GetFileName();
			this.Generate(this.图片物理路径);
			this.Width=IWidth;
			this.Height=IHeight;
			base.Render(writer);
		}
		/// 生成注册表需要的文件名与物理目录。
		private void GetFileName()
		{
			// The name is the current tick count followed by the extension, e.g. ticks plus ".Jpg"
			// for Jpeg.
			this.图片名字 = DateTime.Now.Ticks.ToString() +  GetFileAppend(this.图片格式);
			try
			{	
				this.图片物理路径= this.Page.MapPath(this.图片保存目录) + 图片名字;
			}
			catch(System.Exception)
			{
				// If MapPath throws, the image is saved under the fixed relative name evvonex plus
				// the extension, while the virtual path below is still built from 图片保存目录.
				this.图片物理路径= "evvonex" + GetFileAppend(this.图片格式);
			}
			this.图片虚拟路径=  this.图片保存目录 + 图片名字;
		 
		}
		/// 根据输入的扩展名生成文件。
		public string GetFileAppend(graphicType pImageType)
		{
			// These extensions match the patterns CleanImage searches; unknown values fall back to
			// .Jpg in both places.
			switch(pImageType)
			{
				case graphicType.Bmp:
					return ".Bmp";
				case graphicType.Gif:
					return ".Gif";
				case graphicType.Jpeg:
					return ".Jpg";
				case graphicType.Png:
					return ".Png";
				default:
					return ".Jpg";
			}
		}
		public void Generate(string fileUrl)
		{
			// The height's numeric value, whatever its unit, becomes the font size in points and
			// reaches iPicManage as mArguments[0]; the default height 40 gives a 40-point font.
			userArgueList[0]=(int)this.IHeight.Value;
			THECHAR someChar=default(THECHAR);
			someChar.Color_Char=Color.Black;
			someChar.Font_Char =new Font(字体.ToString(),userArgueList[0],FontStyle.Regular);
			iControlCenter center =new iControlCenter();
			center.DistriArgs(userArgueList,someChar);
			// Disposing here works because DistriArgs builds the whole picture before returning.
			someChar.Font_Char.Dispose();
			string strValidateCode=center.getString;
			try
			{
				// Session errors are swallowed, so the image is still saved but Validate then
				// finds no stored code.
				if(this.Page.Session[this.SessionCode]==null)
				this.Page.Session.Add(this.SessionCode,strValidateCode);
				else
				this.Page.Session[this.SessionCode]=strValidateCode;
			}
			catch(System.Exception){}
			Bitmap objBitmap=center.getPic;
			 
		 try{
		 switch(this.图片格式)
			{
				case graphicType.Jpeg:
					objBitmap.Save(fileUrl,ImageFormat.Jpeg);
					break;
				case graphicType.Gif:
					objBitmap.Save(fileUrl,ImageFormat.Gif);
					break;
				case graphicType.Png:
					objBitmap.Save(fileUrl,ImageFormat.Png);
					break;
				case graphicType.Bmp:
					objBitmap.Save(fileUrl,ImageFormat.Bmp);
					break;
				default:
					objBitmap.Save(fileUrl,ImageFormat.Jpeg);
					break;
			}
		 }
		 finally
		 {
			// The bitmap is disposed after the save, whether it succeeds or throws, so it cannot be
			// used after this call.
			objBitmap.Dispose();
		 }
		}
		/// 清空图片方法。
		public bool CleanImage()
		{
			try
			{
				// A missing directory is created and the method returns at once. Only IOException
				// is caught and reported as false; other exceptions reach the caller.
				DirectoryInfo objDirInfo = new DirectoryInfo(this.Page.MapPath(this.图片保存目录));
				if(!objDirInfo.Exists)
				{
					objDirInfo.Create();
					return true;
				}
				
				FileInfo[] objFiles;
				switch(this.图片格式)
				{
					case graphicType.Jpeg:
						objFiles=objDirInfo.GetFiles("*.Jpg");
						break;
					case graphicType.Gif:
						objFiles=objDirInfo.GetFiles("*.Gif");
						break;
					case graphicType.Png:
						objFiles=objDirInfo.GetFiles("*.Png");
						break;
					case graphicType.Bmp:
						objFiles=objDirInfo.GetFiles("*.Bmp");
						break;
					default:
						objFiles=objDirInfo.GetFiles("*.Jpg");
						break;
				}
				foreach (FileInfo objFile in objFiles)
				{
					if (objFile.Exists)
					{
						TimeSpan ts = DateTime.Now - objFile.CreationTime;
						// Deleted when over 20 seconds old by creation time, or when the name is
						// exactly 18 characters long, whatever its age.
						if (ts.TotalSeconds > 20||objFile.Name.Length==18)
						{
						  objFile.Delete();
						}
					}
				}
				return true;
			}
			catch(System.IO.IOException)
			{
				return false;
			}		 
		}
#endregion
	}
}
