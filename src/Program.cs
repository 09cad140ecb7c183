using System;

namespace Es001
{
    class Program
    {
        static void Main(string[] args)
        {
            //basta con un solo write
            //write non va invocato a livello generico ovvero la funzione deve essere all'interno di un blocco (tra le graffe non come funzione)
            Console.Write("Introduci il tuo nome: ");
            string nome = Console.ReadLine();//readline legge una stringa e restituisce la stringa

            Console.Write("Quanti anni hai: ");
            //metodi parse e tryparse permettono di sospendere controlla se è del tipo giusto altrimenti prova a convertirlo altrimenti errore
            int anni;

            // the loop ends only when the input parses as an int; negative numbers are accepted
            // too and then fall in the minor branch
            do
            {
                Console.Write("Quanti anni hai (espresso in numeri): ");
            } while (!int.TryParse(Console.ReadLine(), out anni));

            //concatenazione tra stringhe con +
            //anni non è una stringa ma convertito a stringa
            Console.WriteLine("Salve "+nome+", hai "+anni+" anni!");

            //if 
            if (anni < 18)
            {
                // the checks run in order, so 18 to 69 is adult and 70 or more is elderly
                Console.WriteLine("Sei MINORENNE");
            } else if (anni < 70)
            {
                Console.WriteLine("Sei ADULTO");
            }
            else
            {
                Console.WriteLine("Sei ANZIANO");
            }

            //random
            Random r = new Random();
            // the upper bound of Next is exclusive, so 11 is needed to include 10
            int generato = r.Next(1, 11);//1-10
            Console.WriteLine("Il tuo numero estratto è "+generato+" :) ");

            // waits for a key so the console window stays open at the end
            Console.ReadKey();
        }
    }
}
