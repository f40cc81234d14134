using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CALRITRA.Utilities
{
    /// <summary>
    /// Classe d'outils permettant de crypter ou décrypter une information.
    /// </summary>
    public static class Cryptage
 	{
		private static byte[] cleCryptage = new byte[32]; // Clé à renseigner.
		private static byte[] vecteurInitialisationCryptage = new byte[16]; // Vecteur à renseigner.
		
		/// <summary>
		/// Crypte une chaîne de caractères.
		/// </summary>
		/// <param name="information">La chaîne de caractères à crypter.</param>
		/// <returns>La chaîne de caractères cryptée.</returns>
		public static string Proteger(string information)
		{
			Rijndael algo = null;

			try
			{
				algo = new RijndaelManaged();
				
				using (MemoryStream flux = new MemoryStream())
				{
					using (CryptoStream fluxCrypto = new CryptoStream(flux, algo.CreateEncryptor(cleCryptage, vecteurInitialisationCryptage), CryptoStreamMode.Write))
					{
						UTF8Encoding encodeur = new UTF8Encoding();
						byte[] valeurEncodee = encodeur.GetBytes(information);
						fluxCrypto.Write(valeurEncodee, 0, valeurEncodee.Length);
						fluxCrypto.FlushFinalBlock();
						
						// The output is the encrypted UTF-8 bytes in Base64, the form Deproteger
						// expects.
						return Convert.ToBase64String(flux.ToArray());
					}
				}
			}
			catch
			{
				// Any failure, including a null input, returns the input unchanged, so callers
				// cannot tell it from success.
				return information;
			}
			finally
			{
				if (algo != null)
				{
					algo.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Décrypte une chaîne de caractères cryptée.
		/// </summary>
		/// <param name="informationProtegee">La chaîne de caractères cryptée.</param>
		/// <returns>La chaîne de caractères décryptée.</returns>
		public static string Deproteger(string informationProtegee)
		{
			RijndaelManaged algo = null;
			
			try
			{	
				algo = new RijndaelManaged();	

				using (MemoryStream flux = new MemoryStream(Convert.FromBase64String(informationProtegee)))
				{
					using (CryptoStream fluxCrypto = new CryptoStream(flux, algo.CreateDecryptor(cleCryptage, vecteurInitialisationCryptage), CryptoStreamMode.Read))
					{			
						// Ciphertext length bounds the plain text length. For "abc", a 16-byte
						// block leaves 13 zero bytes, which are trimmed below, so plain text
						// ending in NUL characters loses them.
						byte[] tampon = new byte[(int) flux.Length];
						fluxCrypto.Read(tampon, 0, tampon.Length);
						
						return System.Text.Encoding.UTF8.GetString(tampon).TrimEnd("\0".ToCharArray());
					}
				}
			}
			catch
			{
				// Input that is not Base64 or cannot be decrypted comes back as given.
				return informationProtegee;
			}
			finally
			{
				algo = null;
			}
		}
	}
}
