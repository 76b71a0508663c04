/*
 * Builds a fixed lookup of function entries keyed by mfun. It uses a Dictionary subclass whose
 * four-argument Add lets the collection initializer create each MFunction in place from its key,
 * name, title and enabled flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Konfigurator {
  internal class MFunctionSpisok {
    public MFunctionSpisok() {
      }
    
    // ручное заполнение из-за проблемы с сериализацией словарей
    public static Dictionary<mfun, MFunction> GetListOfFunction() {
      Dictionary<mfun, MFunction> Spisok = new MFunctionList();
      Spisok.Clear();

      // Each call returns a new MFunctionList, so callers can change it without affecting later
      // calls. A repeated key here would make Dictionary.Add throw ArgumentException.
      Spisok  = new MFunctionList{
        {mfun.R1, "01 - Read Coils", "1.Coil", true},
        {mfun.R2, "02 - Read Discrete Inputs", "2.Disc", true},
        {mfun.R3, "03 - Read Holding Registers", "3.HReg", true },
        {mfun.R4, "04 - Read Input Registers", "4.IReg", true},
        {mfun.WMI,"МИ - Проверочная отправка пакета на МИ120", "MI.Write", true},
      };

      return Spisok;
    }



    public class MFunctionList : Dictionary<mfun, MFunction> {
      /// <summary>
      /// Collection initializer entries with four values bind to this overload.
      /// </summary>
      public void Add(mfun Type, string Name, string Title, bool Enabled) {
        this.Add(Type,  new MFunction(Type, Name, Title, Enabled));
      }
    }

    }
}
