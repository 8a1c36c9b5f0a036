/*
 * Reads a certificate file path from the console, loads that file's bytes as an X509 certificate,
 * and prints its serial number, expiration date and subject.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace X509Parser
{
    class Program
    {
        static void Main(string[] args)
        {
            // Информация о нашей программе.
            Console.WriteLine("Программа позволяет считать информацию из сертификата.");

            // Объявляем параметр строка входящих параметров для получения пути к файлу.
            Console.WriteLine("Пожалуйста, укажите путь к файлу. Пример: С:\\server.crt");
            string FilePath = Console.ReadLine();

            // Объявляем переменную типа сертификат.
            var Certificate = new X509Certificate(System.IO.File.ReadAllBytes(FilePath));

            // Выводим данные сертификата.
            Console.WriteLine("Вывод информации.");
            Console.WriteLine("--------------------------------");
            // The serial number is printed as a hexadecimal string.
            Console.WriteLine("Серийный номер: {0}", Certificate.GetSerialNumberString());
            Console.WriteLine("Дата окончания действия квалифицированного сертификата: {0}", Certificate.GetExpirationDateString());
            Console.WriteLine("Субъект: {0}", Certificate.Subject);
            // Waits for Enter so the output stays visible before the program exits.
            Console.ReadLine();
        }
    }
}
