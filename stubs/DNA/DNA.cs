// Stand-in for the DNA licence service (class DNA, the calls FCLicenseManager makes). A licence
// service is not rebuilt: this one always refuses. Every validation, protection, activation and
// info-tag call answers an error code; no activation code exists; no key is made. MD5File computes
// a real MD5 of the file it is given.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public static class DNA
{
	/// <summary>
	/// The error code every check answers: no licence is activated on this machine.
	/// </summary>
	public const int ERR_NOT_ACTIVATED = 1;

	private static string _cdmPathName = "";
	private static string _iniPathName = "";

	public static int DNA_SetCDMPathName(string pathName)
	{
		_cdmPathName = pathName ?? "";
		return 0;
	}

	public static int DNA_SetINIPathName(string pathName)
	{
		_iniPathName = pathName ?? "";
		return 0;
	}

	public static int DNA_Validate(string productKey)
	{
		return ERR_NOT_ACTIVATED;
	}

	public static int DNA_ProtectionOK(string productKey, int flags, int showDialog)
	{
		return ERR_NOT_ACTIVATED;
	}

	public static int DNA_Activate(string productKey, string licence, string password, string email)
	{
		return ERR_NOT_ACTIVATED;
	}

	public static int DNA_InfoTag(string productKey, string activationCode, string tag)
	{
		return ERR_NOT_ACTIVATED;
	}

	/// <summary>
	/// Answers a licence parameter; none is set, so every name answers "".
	/// </summary>
	public static string DNA_Param(string name)
	{
		return "";
	}

	/// <summary>
	/// The MD5 of the file as 32 upper-case hex digits, or "" if the file can't be read.
	/// </summary>
	public static string MD5File(string fileName)
	{
		try
		{
			using (MD5 md5 = MD5.Create())
			using (FileStream stream = File.OpenRead(fileName))
			{
				StringBuilder sb = new StringBuilder(32);
				foreach (byte b in md5.ComputeHash(stream))
					sb.Append(b.ToString("X2"));
				return sb.ToString();
			}
		}
		catch (IOException)
		{
			return "";
		}
		catch (UnauthorizedAccessException)
		{
			return "";
		}
	}
}
