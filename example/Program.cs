// The example host: builds the scene, starts it, then runs the commands read from standard input.
using System;

public static class Program
{
    public static void Main()
    {
        Cenario.Construir();
        string linha;
        while ((linha = Console.ReadLine()) != null)
            Hospedeiro.Executar(linha);
    }
}
