// Заменитель загрузчика ПО прибора (Bootloader.exe), который запускает кнопка "Загрузчик" главного окна.
// Ничего не загружает: дописывает строку аргументов запуска (порт, скорость, стоп-биты, чётность)
// в bootloader-args.txt рядом с собой и завершается.
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bootloader-args.txt"),
            string.Join(" ", args) + Environment.NewLine);
    }
}
