/*
 * Reads a count and a choice, then prints 0 up to the count minus one with the even or odd values
 * bracketed, repeating while the user answers S.
 */
using System;

class ParImpar{

     static void Main(){
        do{
             Console.Write("Digite um número: ");
             // int.Parse throws on non-numeric input; zero or a negative count prints no numbers.
             int n = int.Parse(Console.ReadLine());
             Console.Write("\nQuais números deseja marcar?\n[0] Par\n[1] Ímpar\nOpção: ");
             // char.Parse needs exactly one character; any option besides 0 or 1 prints every
             // number unbracketed.
             char c=char.Parse(Console.ReadLine());


             Console.WriteLine();
             for(int i=0; i<n; i++){
                 switch(c){
                     // With n=4 and option 0 the output is "[ 0 ] 1 [ 2 ] 3 ".
                     case '0': if(i%2==0) Console.Write("[");
                          break;
                     case '1': if(i%2==1) Console.Write("[");
                          break;
                 }

                 Console.Write(" {0} ", i);

                 switch(c){
                     case '0': if(i%2==0) Console.Write("]");
                          break;
                     case '1': if(i%2==1) Console.Write("]");
                          break;
                 }
             }

             Console.Write("\n\nRepetir?\n[S/N]: ");
             c = char.Parse(Console.ReadLine());
             // Only S or s loops again.
             if(c!='S' && c!='s')
                 break;
             Console.Clear();
        }while(true);

        Console.Clear();
        Console.WriteLine(":) Volte sempre\n");
        Console.Write("Pressione uma tecla.");
        Console.ReadKey();

    }
}
