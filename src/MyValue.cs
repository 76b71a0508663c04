/*
 * Reads a block of 16-bit register values back as bytes and as 16- and 32-bit integers or floats
 * in several byte and word orders. It also holds small data classes for list items, tabs and
 * groups. ControlClass adds static WinForms helpers that shift and resize controls by fixed pixel
 * offsets, place labels, and fill and query combo boxes. The combo box helpers depend on the
 * combo's item positions matching the positions in the List<ItemList> it was filled from.
 * ComboBoxFill sets up that match, and SelectValue, GetSelectedValue and GetSelectedText rely on
 * it.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Konfigurator
{
   /// <summary>
   /// Every typed view below is computed afresh from shortValues on each read, so a view always
   /// reflects the current array and the class caches nothing.
   /// </summary>
   public  class MyValue
    {
       /// <summary>
       /// Source data for all views. Until it is set, directly or through SetBytes, reading
       /// Quantity or any view throws NullReferenceException, because Quantity reads
       /// shortValues.Length.
       /// </summary>
       public short[] shortValues { get; set; }
       /// <summary>
       /// Reinterprets each short as unsigned, so -1 becomes 65535 and 0x1234 stays 0x1234; a new
       /// array is built on each read.
       /// </summary>
       public UInt16[] ushortValues { get { UInt16[] Values=new UInt16[Quantity]; for (int i=0; i<Quantity; i++ ) { Values[i] = (UInt16)shortValues[i]; } return Values;  } }
        /// <summary>
        /// Counts 16-bit registers, not bytes or 32-bit values; the 32-bit views yield Quantity / 2
        /// items.
        /// </summary>
        public int  Quantity { get {return shortValues.Length  ; }  }
        /// <summary>
        /// Produces two bytes per register. BitConverter.GetBytes returns host-order bytes, and the
        /// loop stores them reversed, so on a little-endian host 0x1234 becomes 12 34, with the
        /// high byte first. The byte-order views below all start from this array.
        /// </summary>
        public Byte[] GetBytes { get { Byte[] tmp_bytes = new Byte[Quantity * 2]; Byte[] loc_bytes=new Byte[2];
                                   for (int i = 0; i < Quantity;i++) { loc_bytes = BitConverter.GetBytes(ushortValues[i]); tmp_bytes[i*2] = loc_bytes[1] ; tmp_bytes[i * 2 + 1] = loc_bytes[0]; }
                                  return tmp_bytes;
                                }
        }
        /// <summary>
        /// Write-only. Builds one short from each pair of input bytes using BitConverter.ToInt16 in
        /// host order, with no swap, so on a little-endian host 34 12 gives 0x1234. An odd trailing
        /// byte is dropped, and a null value throws on value.Length.
        /// </summary>
        public Byte[] SetBytes { set { shortValues = new short[value.Length / 2];
                                    for (int i=0;i<value.Length/2 ; i++) { shortValues[i] = BitConverter.ToInt16(value,i*2); }
                                   }
        }
        /// <summary>
        /// Swaps the bytes inside each register of every 4-byte pair. With registers {0x1234,
        /// 0x5678}, GetBytes gives 12 34 56 78 and this gives 34 12 78 56. A little-endian host
        /// then reads that as 0x56781234, with the second register as the high word.
        /// </summary>
        public Byte[] GetBytesFromF1032 { get {Byte[] tmp_bytes = GetBytes; Byte[] return_bytes=new Byte[Quantity * 2]; 
                                              // With an odd Quantity the last register is skipped,
                                              // and its two output bytes stay zero. The 32-bit
                                              // readers never reach them, since they read only
                                              // Quantity / 2 values.
                                              for (int i = 0; i < Quantity / 2; i++) {
                                                  return_bytes[i * 4] = tmp_bytes[i * 4 + 1]; return_bytes[i * 4 + 1] = tmp_bytes[i * 4];
                                                  return_bytes[i * 4 + 2] = tmp_bytes[i * 4 + 3]; return_bytes[i * 4 + 3] = tmp_bytes[i * 4 + 2];
                                              }
                                              return return_bytes;
                                      }
        } 
        /// <summary>
        /// Copies GetBytes unchanged for every whole register pair. With {0x1234, 0x5678} the
        /// result is 12 34 56 78, which a little-endian host reads as 0x78563412.
        /// </summary>
        public Byte[] GetBytesFromF0123 { get {Byte[] tmp_bytes = GetBytes; Byte[] return_bytes=new Byte[Quantity * 2]; 
                                              for (int i = 0; i < Quantity / 2; i++) { return_bytes[i * 4] = tmp_bytes[i * 4]; return_bytes[i * 4 + 1] = tmp_bytes[i * 4 + 1];
                                                                                       return_bytes[i * 4 + 2] = tmp_bytes[i * 4 + 2]; return_bytes[i * 4 + 3] = tmp_bytes[i * 4 + 3];
                                             }
                                              return return_bytes;
                                      }
        }
          /// <summary>
          /// Reverses all four bytes of each register pair. With {0x1234, 0x5678} the result is 78
          /// 56 34 12, which a little-endian host reads as 0x12345678, with the first register as
          /// the high word.
          /// </summary>
          public Byte[] GetBytesFromF3210 { get {Byte[] tmp_bytes = GetBytes; Byte[] return_bytes=new Byte[Quantity * 2]; 
                                              for (int i = 0; i < Quantity / 2; i++) {
                                                  return_bytes[i * 4] = tmp_bytes[i * 4 + 3]; return_bytes[i * 4 + 1] = tmp_bytes[i * 4 + 2];
                                                  return_bytes[i * 4 + 2] = tmp_bytes[i * 4 + 1]; return_bytes[i * 4 + 3] = tmp_bytes[i * 4];
                                              }
                                              return return_bytes;
                                      }
        }
         /// <summary>
         /// Copies GetBytes one register at a time with no swap. A little-endian ToInt16 then reads
         /// 12 34 as 0x3412, so each register comes back with its bytes reversed.
         /// </summary>
         public Byte[] GetBytesFromF10 { get {Byte[] tmp_bytes = GetBytes; Byte[] return_bytes=new Byte[Quantity * 2]; 
                                              for (int i = 0; i < Quantity; i++) { return_bytes[i * 2] = tmp_bytes[i * 2]; return_bytes[i * 2 + 1] = tmp_bytes[i * 2 + 1];  }
                                              return return_bytes;
                                      }
        }
        /// <summary>
        /// Swaps the two bytes of each register, undoing the swap in GetBytes. On a little-endian
        /// host 12 34 becomes 34 12 and reads back as 0x1234, the value stored in shortValues.
        /// </summary>
        public Byte[] GetBytesFromF01 { get {Byte[] tmp_bytes = GetBytes; Byte[] return_bytes=new Byte[Quantity * 2]; 
                                              for (int i = 0; i < Quantity; i++) { return_bytes[i * 2] = tmp_bytes[i * 2 + 1];  return_bytes[i * 2 + 1] = tmp_bytes[i * 2]; }
                                              return return_bytes;
                                      }
        }
        /// <summary>
        /// The four 32-bit readers take a reordered byte array and decode consecutive 4-byte groups
        /// in host order; Quantity 3 gives one value, and Quantity 0 or 1 gives an empty array.
        /// </summary>
        private float[] GetFloatsFromBytes(Byte[] bytes)
        {
            float[] return_floats = new float[Quantity/2];
            for (int i = 0; i < Quantity/2; i++) { return_floats[i] = BitConverter.ToSingle(bytes, i * 4);}
            return return_floats;
        }
        private UInt32[] GetUInt32FromBytes(Byte[] bytes)
        {
            UInt32[] return_UInt32 = new UInt32[Quantity/2];
            for (int i = 0; i < Quantity / 2; i++) { return_UInt32[i] = BitConverter.ToUInt32(bytes, i * 4); }
            return return_UInt32;
        }
        private int[] GetInt32FromBytes(Byte[] bytes)
        {
            int[] return_Int32 = new int[Quantity / 2];
            for (int i = 0; i < Quantity / 2; i++) { return_Int32[i] = BitConverter.ToInt32(bytes, i * 4); }
            return return_Int32;
        }
        /// <summary>
        /// The 16-bit readers decode one value per register from consecutive 2-byte groups, so they
        /// return Quantity items.
        /// </summary>
        private Int16 [] GetInt16FromBytes(Byte[] bytes)
        {
            Int16[] return_Int16 = new Int16[Quantity];
            for (int i = 0; i < Quantity ; i++) { return_Int16[i] = BitConverter.ToInt16(bytes, i * 2); }
            return return_Int16;
        }
        private UInt16[] GetUInt16FromBytes(Byte[] bytes)
        {
            UInt16[] return_UInt16 = new UInt16[Quantity];
            for (int i = 0; i < Quantity; i++) { return_UInt16[i] = BitConverter.ToUInt16(bytes, i * 2); }
            return return_UInt16;
        }
        /// <summary>
        /// Each public view pairs one byte-order builder with one decoder; the digits in a property
        /// name match the GetBytesFrom property it uses, and the traced examples above give the
        /// resulting word order.
        /// </summary>
        public float[] Float1032 { get { return GetFloatsFromBytes(GetBytesFromF1032);} }
        public float[] Float0123 { get { return GetFloatsFromBytes(GetBytesFromF0123);} }
        public float[] Float3210 { get { return GetFloatsFromBytes(GetBytesFromF3210);} }
        public UInt32[] uLongInt1032 { get { return GetUInt32FromBytes(GetBytesFromF1032); } }
        public UInt32[] uLongInt0123 { get { return GetUInt32FromBytes(GetBytesFromF0123); } }
        public UInt32[] uLongInt3210 { get { return GetUInt32FromBytes(GetBytesFromF3210); } }
        public int[] LongInt1032 { get { return GetInt32FromBytes(GetBytesFromF1032); } }
        public int[] LongInt0123 { get { return GetInt32FromBytes(GetBytesFromF0123); } }
        public int[] LongInt3210 { get { return GetInt32FromBytes(GetBytesFromF3210); } }
        /// <summary>
        /// On a little-endian host Int01 and UInt01 return the stored values unchanged, while Int10
        /// and UInt10 return them with their two bytes swapped.
        /// </summary>
        public Int16[] Int01 { get { return GetInt16FromBytes(GetBytesFromF01); } }
        public Int16[] Int10 { get { return GetInt16FromBytes(GetBytesFromF10); } }
        public UInt16[] UInt01 { get { return GetUInt16FromBytes(GetBytesFromF01); } }
        public UInt16[] UInt10 { get { return GetUInt16FromBytes(GetBytesFromF10); } }
            

          
    }
    // Класс  Split (списко типа строка)
    public class Split : List<string>
    {
        /// <summary>
        /// Adds no members of its own; it is a List&lt;string&gt; under its own type name.
        /// </summary>
        public Split() : base() { }
    }
    // Класс для Параметров недоступных элементов на странице
    public class SplitControlItem
    {
        public string ControlName { get; set; }
        public Operation  OperationValue { get; set; }
        /// <summary>
        /// Pairs a control name with an Operation value; both are stored exactly as passed.
        /// </summary>
        public SplitControlItem(string _ControlName, Operation _OperationValue) { ControlName = _ControlName; OperationValue = _OperationValue; }
    }
    // Класс для создания  Выпадающих списков
    public class ItemList
    {
        public string Title { get; set; }
        public int Value { get; set; }
        public string Comment { get; set; }
        public bool Checked { get; set; }
        public System.Drawing.Image Image { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        /// <summary>
        /// Each constructor sets only the members it takes. The rest keep their defaults: Comment
        /// and Image null, Checked false, and BackColor Color.Empty.
        /// </summary>
        public ItemList(string _Title, int _Value)
        {
            Title = _Title; Value = _Value;
        }
        public ItemList(string _Title, int _Value, bool _Checked)
        {
            Title = _Title; Value = _Value; Checked = _Checked;
        }
        public ItemList(string _Title, int _Value, string _Comment)
        {
            Title = _Title; Value = _Value; Comment = _Comment;
        }
        public ItemList(string _Title, int _Value, System.Drawing.Image _Image, string _Comment)
        {
            Title = _Title; Value = _Value; Image = _Image; Comment = _Comment;
        }
        public ItemList(string _Title, int _Value, System.Drawing.Color _BackColor)
        {
            Title = _Title; Value = _Value; BackColor = _BackColor;
        }
    }
    /// <summary>
    /// Each Add overload builds an ItemList with the matching constructor and appends it, so list
    /// order is insertion order, which the combo box helpers rely on to match item positions.
    /// </summary>
    class NewItemList : List<ItemList>
    {
        public void Add(string Title, int Value)
        {
            Add(new ItemList( Title,  Value));

        }
        public void Add(string Title, int Value, bool Checked)
        {
            Add(new ItemList(Title, Value, Checked));
        }
        public void Add(string Title, int Value, string Comment)
        {
            Add(new ItemList(Title, Value, Comment));
        }
        public void Add(string Title, int Value, System.Drawing.Color BackColor)
        {
            Add(new ItemList(Title, Value, BackColor));
        }
    }
    // Класс для создания списка
    public class ItemClb
    {
        public string Title { get; set; }
        public double Value { get; set; }
        public ItemClb(string _Title, double _Value)
        {
            Title = _Title; Value = _Value;
        }
        /// <summary>
        /// This overload leaves Value at 0.
        /// </summary>
        public ItemClb(string _Title)
        {
            Title = _Title;
        }

    }
    /// <summary>
    /// Each Add overload appends a new ItemClb built with the matching constructor.
    /// </summary>
    class NewItemClb : List<ItemClb>
    {
        public void Add(string Title, double Value)
        {
            Add(new ItemClb(Title, Value));

        }
        public void Add(string Title)
        {
            Add(new ItemClb(Title));
        }
     }
    // Класс Описывает Свойства группы - ( как видно ) :)
    public class OneGroup
    {
        /// <summary>
        /// Holds a form GroupBox together with its ViewMode.
        /// </summary>
        public System.Windows.Forms.GroupBox Group { get; set; }
        public ViewMode VMode { get; set; }
    }
    // Класс Описывает Свойства вкладки
    public class OneTab
    {
     /// <summary>
     /// Holds a tab page, its layout panel, four panels and a ViewMode together; nothing here
     /// creates or links the controls.
     /// </summary>
     public System.Windows.Forms.TabPage Tab { get; set; }
     public System.Windows.Forms.TableLayoutPanel LayoutPanel { get; set; }
     public System.Windows.Forms.Panel Panel1 { get; set; }
      public System.Windows.Forms.Panel Panel2 { get; set; }
      public System.Windows.Forms.Panel Panel3 { get; set; }
      public System.Windows.Forms.Panel Panel4 { get; set; }
     public ViewMode VMode { get; set; }
     
    }
    /// <summary>
    /// All members are static and keep no state. The sizing helpers change Location and Size
    /// relative to their current values, so calling one twice on the same control applies its
    /// offset twice.
    /// </summary>
    class ControlClass
    {
        public static double FontCoeff()
        {
            // Measures a fixed sample word in MyClass.BigFont and returns its width divided by 81.
            // A width of 81 returns exactly 1.0, and a width of 97 gives about 1.198.
            System.Drawing.Size size = System.Windows.Forms.TextRenderer.MeasureText("Информация", Konfigurator.Lib.MyClass.BigFont);
            if (size.Width == 81 ) {return 1.0 ;}
            return ((double)size.Width / 81) ;

        }
        // Функция для задания смещения одного элемента в зависимости от значения перечислителя
        public static void PaddingUpdate(System.Windows.Forms.Control control, ControlPadding value)
        {
           // Changes only the top and bottom padding, with left and right always 0; a value not
           // listed leaves Padding as it was.
           switch (value)
           {
               case ControlPadding.Normal:  control.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); break;
               case ControlPadding.Top1: control.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0); break;
               case ControlPadding.Top2: control.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0); break;
               case ControlPadding.Top4: control.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0); break;
               case ControlPadding.Top: control.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0); break;
               case ControlPadding.TopTop: control.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0); break;
               case ControlPadding.Bottom: control.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6); break;
               case ControlPadding.BottomBottom: control.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12); break;
               case ControlPadding.TopBottom: control.Padding = new System.Windows.Forms.Padding(0, 6, 0, 6); break;
               case ControlPadding.TopTopBottomBottom: control.Padding = new System.Windows.Forms.Padding(0, 12, 0, 12); break;
            }
        }
        // Функция для задания смещения одного элемента в зависимости от значения перечислителя
        public static void InputSizeUpdate(System.Windows.Forms.Control control, InputSize value)
        {
            // The first switch moves and resizes the control, and the second always replaces its
            // font. A value the first switch does not list, such as a tab variant, changes no
            // geometry but still gets the small font.
            switch (value)
            {
                // Shrinks the width by 26 with X unchanged, so the right edge moves 26 pixels
                // left; MiniStep also moves X left by 5, so the right edge moves 31 pixels left.
                case InputSize.Mini:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 26, control.Size.Height);
                    }
                    break;
                case InputSize.MiniStep:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 5, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 26, control.Size.Height);
                    }
                    break;
                // Moves X right by 13 and narrows by 13, so the right edge stays where it was.
                case InputSize.Small:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X + 13, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 13, control.Size.Height);
                    }
                    break;
                // Location and Size are assigned their own current values, so the control keeps
                // its place and size.
                case InputSize.Normal:
                case InputSize.BigNormal:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width , control.Size.Height);
                    }
                    break;
                // The wider cases move X left by n and add n to the width, which keeps the right
                // edge fixed and grows the control leftwards. With X = 200 and width 100, Wide
                // gives X = 154 and width 146, and the right edge stays at 300.
                case InputSize.Middle:
                case InputSize.BigMiddle:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 17, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 17, control.Size.Height);
                    }
                    break;
                case InputSize.TooMiddle:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 32, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 32, control.Size.Height);
                    }
                    break;
                case InputSize.Wide:
                case InputSize.BigWide:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 46, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 46, control.Size.Height);
                    }
                    break;
                case InputSize.TooWide:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 80, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 80, control.Size.Height);
                    }
                    break;

            }
            // The Big variants get a 14.25 pt font and every other value gets 8.25 pt, both using
            // the same GDI character set byte; each call creates a new Font.
            switch (value)
            {
                case InputSize.BigNormal:
                case InputSize.BigMiddle:
                case InputSize.BigWide:
                    control.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                    break;
                default:
                    control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                    break;
            }
        }
        // Функция для задания смещения одного элемента в зависимости от значения перечислителя и признака _btn_visible
        public static void InputSizeUpdate(System.Windows.Forms.Control control, InputSize value, bool _btn_visible)
        {
            // When the button is hidden, mTabCorrect adds 36 to X in most cases without changing
            // the width, so the control moves 36 pixels right. This overload never changes the
            // font, and BigNormal, BigMiddle and BigWide match no case, so they leave the control
            // untouched.
            int mTabCorrect = 0;
            if (!_btn_visible) { mTabCorrect = 36; }
            switch (value)
            {
                case InputSize.Mini:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X + mTabCorrect, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 26, control.Size.Height);
                    }
                    break;
                // MiniStep does not use mTabCorrect, so the hidden-button flag has no effect here.
                case InputSize.MiniStep:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 5, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 26, control.Size.Height);
                    }
                    break;
                case InputSize.Small:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X + 13 + mTabCorrect, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 13, control.Size.Height);
                    }
                    break;
                case InputSize.Normal:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X + mTabCorrect, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width , control.Size.Height);
                    }
                    break;
                case InputSize.Middle:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 17 + mTabCorrect, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 17, control.Size.Height);
                    }
                    break;
                case InputSize.TooMiddle:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 32 + mTabCorrect, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 32, control.Size.Height);
                    }
                    break;
                // Only a TextBox or ComboBox is affected. With the button hidden, the extra 36
                // goes to the width rather than X, so the control stretches over the freed space
                // and gets the Control background. With the button visible it gets the Window
                // background.
                case InputSize.TooMiddleTab:
                    if (((control is System.Windows.Forms.TextBox) || (control is System.Windows.Forms.ComboBox )))
                    {
                        if (!_btn_visible)
                        {
                            control.Location = new System.Drawing.Point(control.Location.X - 32 , control.Location.Y);
                            control.Size = new System.Drawing.Size(control.Size.Width + 32 + 36, control.Size.Height);
                            control.BackColor = System.Drawing.SystemColors.Control ;
                        }
                        else
                        {
                            control.Location = new System.Drawing.Point(control.Location.X - 32 , control.Location.Y);
                            control.Size = new System.Drawing.Size(control.Size.Width + 32, control.Size.Height);
                            control.BackColor = System.Drawing.SystemColors.Window;
                        }
                    }
                    break;
                case InputSize.Wide:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 46 + mTabCorrect, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 46, control.Size.Height);
                    }
                    break;
                case InputSize.TooWide:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 80 + mTabCorrect, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 80, control.Size.Height);
                    }
                    break;
                // MiddleTab leaves the control unchanged in this overload.
                case InputSize.MiddleTab:
                    break;
                // Like TooMiddleTab but with a 46-pixel offset. When the button is hidden it also
                // locks input: a TextBox becomes read-only and a ComboBox is disabled. When the
                // button is visible both are re-enabled.
                case InputSize.WideTab:
                    if (((control is System.Windows.Forms.TextBox) || (control is System.Windows.Forms.ComboBox)))
                    {
                        if (control is System.Windows.Forms.TextBox)
                        {  (control as System.Windows.Forms.TextBox).ReadOnly = !_btn_visible;   }
                        if (control is System.Windows.Forms.ComboBox)
                        { (control as System.Windows.Forms.ComboBox).Enabled = _btn_visible; }
                        if (!_btn_visible)
                        {
                            control.Location = new System.Drawing.Point(control.Location.X - 46 , control.Location.Y);
                            control.Size = new System.Drawing.Size(control.Size.Width + 46 + 36, control.Size.Height);
                            control.BackColor = System.Drawing.SystemColors.Control;
                        }
                        else
                        {
                            control.Location = new System.Drawing.Point(control.Location.X - 46, control.Location.Y);
                            control.Size = new System.Drawing.Size(control.Size.Width + 46, control.Size.Height);
                            control.BackColor = System.Drawing.SystemColors.Window;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Widens the control by 36 pixels with its location unchanged; this matches the width a
        /// hidden button frees in the overloads above.
        /// </summary>
        public static void InputSizeUpdateShift(System.Windows.Forms.Control control)
        {
            int mTabCorrect = 0;
            mTabCorrect = 36;
                        control.Location = new System.Drawing.Point(control.Location.X  , control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + mTabCorrect, control.Size.Height);
     }
        // Функция для задания смещения одного элемента в зависимости от значения перечислителя и признака _btn_visible и смещения
        public static void InputSizeUpdate(System.Windows.Forms.Control control, InputSize value, int Step, int Shift, bool _btn_visible)
        {
            // Adds two adjustments to the three-argument version. Shift moves X left and adds the
            // same amount to the width, so it grows the control leftwards. Step moves the whole
            // control right. With Normal, X = 100, width 80, Shift 10, Step 5 and the button
            // visible, the result is X = 95 and width 90, so the right edge moves from 180 to 185.
            int mTabCorrect = 0;
            if (!_btn_visible) { mTabCorrect = 36; }
            switch (value)
            {
                case InputSize.Mini:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X + mTabCorrect - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 26 + Shift, control.Size.Height);
                    }
                    break;
                // As in the other overload, MiniStep does not use mTabCorrect.
                case InputSize.MiniStep:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 5 - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 26 + Shift, control.Size.Height);
                    }
                    break;
                case InputSize.Small:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X + 13 + mTabCorrect - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width - 13 + Shift, control.Size.Height);
                    }
                    break;
                case InputSize.Normal:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X + mTabCorrect - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + Shift, control.Size.Height);
                    }
                    break;
                case InputSize.Middle:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 17 + mTabCorrect - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 17 + Shift, control.Size.Height);
                    }
                    break;
                case InputSize.TooMiddle:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 32 + mTabCorrect - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 32 + Shift, control.Size.Height);
                    }
                    break;
                case InputSize.Wide:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 46 + mTabCorrect - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 46 + Shift, control.Size.Height);
                    }
                    break;
                case InputSize.TooWide:
                    {
                        control.Location = new System.Drawing.Point(control.Location.X - 80 + mTabCorrect - Shift + Step, control.Location.Y);
                        control.Size = new System.Drawing.Size(control.Size.Width + 80 + Shift, control.Size.Height);
                    }
                    break;
                // Unlike the three-argument version, TooMiddleTab does nothing here.
                case InputSize.MiddleTab:
                case InputSize.TooMiddleTab:
                    break;
                // With the button hidden the width grows by 82 plus Shift, which is 46 plus the
                // freed 36; input locking and background colour work as in the three-argument
                // version.
                case InputSize.WideTab:
                    if (((control is System.Windows.Forms.TextBox) || (control is System.Windows.Forms.ComboBox)))
                    {
                        if (control is System.Windows.Forms.TextBox)
                        { (control as System.Windows.Forms.TextBox).ReadOnly = !_btn_visible;}
                        if (control is System.Windows.Forms.ComboBox)
                        { (control as System.Windows.Forms.ComboBox).Enabled = _btn_visible; }
                        if (!_btn_visible)
                        {
                            control.Location = new System.Drawing.Point(control.Location.X - 46 - Shift + Step, control.Location.Y);
                            control.Size = new System.Drawing.Size(control.Size.Width + 46 + 36 + Shift, control.Size.Height);
                            control.BackColor = System.Drawing.SystemColors.Control;
                        }
                        else
                        {
                            control.Location = new System.Drawing.Point(control.Location.X - 46 - Shift + Step, control.Location.Y);
                            control.Size = new System.Drawing.Size(control.Size.Width + 46 + Shift, control.Size.Height);
                            control.BackColor = System.Drawing.SystemColors.Window;
                        }
                    }
                    break;
            }
        }
        // Функция для задания смещения одного элемента в зависимости от значения перечислителя
        public static void LabelUpdate(System.Windows.Forms.Label control, LabelType value)
        {
            // Sets an absolute X while keeping Y. Every branch except NoLocation and Center sets
            // X, and every branch except NoLabel and ControlToLabel leaves the label visible.
            switch (value)
            {
                case LabelType.NoLocation:
                    control.Visible = true;
                    break;
                // Any value not listed falls into this branch and gets X = 5.
                case LabelType.Normal:
                default:
                    {
                        control.Location = new System.Drawing.Point(5, control.Location.Y);
                        control.Visible = true;
                    }
                    break;
                case LabelType.SmallTab:
                    {
                        control.Location = new System.Drawing.Point(15, control.Location.Y);
                        control.Visible = true;
                    }
                    break;
                case LabelType.Tab:
                    {
                        control.Location = new System.Drawing.Point(37, control.Location.Y);
                        control.Visible = true;
                    }
                    break;
                // Hides the label and collapses it to zero size at X = 5.
                case LabelType.NoLabel:
                case LabelType.ControlToLabel:
                    {
                        control.Location = new System.Drawing.Point(5, control.Location.Y);
                        control.Size = new System.Drawing.Size(0, 0);
                        control.Visible = false;
                    }
                    break;
                // Docks the label to the top with centred text. AutoSize is turned on to size the
                // label to its text and then off again, so that size is kept.
                case LabelType.Center:
                    {
                        control.AutoSize = true;
                        control.Dock = System.Windows.Forms.DockStyle.Top; ;
                        control.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        control.Visible = true;
                        control.AutoSize = false;
                    }
                    break;
            }
        }
        // Функция-обработчик события DropDown для Выпадающего списка 
        public static void AdjustWidthComboBox_DropDown(object sender)
        {
            // The width starts from the current DropDownWidth and only ever grows, so a second
            // call never narrows the list.
            System.Windows.Forms.ComboBox senderComboBox = (System.Windows.Forms.ComboBox)sender;
            int width = senderComboBox.DropDownWidth;
            System.Drawing.Graphics g = senderComboBox .CreateGraphics();
            // Measures with MyClass.GeneralFont rather than the combo box's own Font.
            System.Drawing.Font font = Konfigurator.Lib.MyClass.GeneralFont;
            // A scroll bar's width is added to each measured item only when there are more items
            // than MaxDropDownItems, because only then does the list show one.
            int vertScrollBarWidth = (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems) ? System.Windows.Forms.SystemInformation.VerticalScrollBarWidth : 0;
            int newWidth;
            // Each item is cast to string, so an item of any other type throws
            // InvalidCastException; ComboBoxFill adds only strings.
            foreach (string s in ((System.Windows.Forms.ComboBox)sender).Items)
            {
                newWidth = (int)g.MeasureString(s, font).Width + vertScrollBarWidth;
                // Adds a 4-pixel margin when an item is wider. For example, with DropDownWidth
                // 121, an item measuring 130 and a 17-pixel scroll bar, newWidth is 147 and width
                // becomes 151.
                if (width < newWidth)
                {
                    width = newWidth + 4;
                }
            }
            g.Dispose();
            senderComboBox.DropDownWidth = width;
        }
        // Функция для заполнения Выпадающего списка  
        public static void ComboBoxFill(System.Windows.Forms.ComboBox combobox, List<ItemList> value)
        {
            // Appends titles after any existing items without clearing the box. Combo index i
            // matches itemlist[i] only if the box was empty before the call.
            foreach (ItemList item in value)
            {
                combobox.Items.Add(item.Title);
            }
            // The width is adjusted as soon as the box is filled, not only when it drops down.
            AdjustWidthComboBox_DropDown(combobox);
        }
        // Выбрать значение в выпадающем списке, если такового нет - выбрать первый элемент
        public static void SelectValue(System.Windows.Forms.ComboBox combobox, List<ItemList> itemlist, int  value)
        {
            bool flag = false;
            int i = 0;
            // The loop does not stop at a match, so with duplicate Values the last match is
            // selected.
            foreach (ItemList item in itemlist)
            {
                if (item.Value == value)
                {
                    flag = true;
                    combobox.SelectedIndex = i;
                }
                i++;
            }
            // With no match the first item is selected; on a combo box with no items, setting
            // index 0 throws ArgumentOutOfRangeException.
            if (!flag) { combobox.SelectedIndex =0; }
        }
        // Выбрать значение в выпадающем списке, если такового нет - выбарть пустую строку 
        public static void SelectValue(System.Windows.Forms.ComboBox combobox, List<ItemList> itemlist, string value)
        {
            bool flag = false;
            int i = 0;
            foreach (ItemList item in itemlist)
            {
                // Titles are compared with ordinal, case-sensitive equality, and with duplicates
                // the last match wins.
                if (item.Title == value)
                {
                    flag = true;
                    combobox.SelectedIndex = i;
                }
                i++;
            }
            // With no match, -1 clears the selection.
            if (!flag) { combobox.SelectedIndex = -1; }
        }
        // Получить значение выбранного элемента выпадающего списка
        public static int GetSelectedValue(List<ItemList> itemlist, int index)
        {
             // A null list or an out-of-range index, such as SelectedIndex -1 when nothing is
             // selected, returns -1. That result cannot be told apart from an item whose Value is
             // -1.
             if(itemlist !=null && index >=0 && index <itemlist .Count )
             {
                 return itemlist [index].Value;
             }
             return -1;
        }
        public static string GetSelectedText(List<ItemList> itemlist, int index)
        {
            // Returns an empty string for a null list or an out-of-range index.
            if ( itemlist!=null && index >= 0 && index <itemlist .Count )
            {
                return itemlist[index].Title;
            }
            return "";
        }

    }
}
