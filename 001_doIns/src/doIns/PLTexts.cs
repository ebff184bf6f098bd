/*
 * Sixteen distinct integer ids, numbered 1 to 16. The class holds only constants, so each id gains
 * meaning only where a lookup maps it to a string.
 */
namespace doIns
{
	/// <summary>
	/// Ids of the texts that Form1.getText translates to Polish.
	/// </summary>
	static class PLTexts
	{
		public const int pob_plik = 1;
		public const int instaluj = 2;
		public const int uruchomMojProgram = 3;
		public const int wystapil_blad = 4;
		public const int anuluj = 5;
		public const int pobrano = 6;
		public const int z = 7;
		/// <summary>
		/// Pobrano and pobrano differ only in case, yet they are separate ids, 8 and 6.
		/// </summary>
		public const int Pobrano = 8;
		public const int rozpakowuje = 9;
		public const int brakPlikow = 10;
		public const int BLAD = 11;
		public const int KONIEC = 12;
		public const int zle_parametry_aktualizacji = 13;
		public const int czekam = 14;
		public const int zamknijzmojProgram = 15;
		public const int UWAGA = 16;
	}
}
