/*
 * Holds a hard-coded table of national teams and the fixture rule for a four-team group played
 * over three rounds. codSiguienteRival reads the shared list
 * VariablesGlobalesScript.gruposMundial, where each group owns four consecutive slots, and returns
 * the code of the team a given country meets in round 1, 2 or 3. DataPais turns a three-letter
 * code into a freshly created PaisScript carrying names in three languages, a nivel, skin and kit
 * colors, and zeroed standings counters. The class keeps no state of its own. The rival code comes
 * from the same list whose entries are compared against PaisScript.codigo, the field DataPais
 * fills from its argument.
 */
using UnityEngine;

/// <summary>
/// Derives from ScriptableObject but declares no fields, so every instance answers the same way.
/// Its data lives in literals inside DataPais and in the static list on VariablesGlobalesScript,
/// and both methods can be called in any order.
/// </summary>
public class DatosPaisesScript : ScriptableObject {

	/// <summary>
	/// Finds the opponent of pais in round fecha in two steps: it locates which of its group's four
	/// slots holds pais.codigo, then applies a fixed pairing for that round. Round 1 pairs slots
	/// 0-1 and 2-3, round 2 pairs 0-2 and 1-3, and round 3 pairs 0-3 and 1-2. Over the three rounds
	/// each slot therefore meets each of the other three exactly once. It returns the empty string
	/// when fecha is not 1, 2 or 3, or when pais.codigo sits in none of the four slots.
	/// </summary>
	public string codSiguienteRival(PaisScript pais, int fecha){
		// Stays empty unless a branch below matches. That empty string is what the caller receives
		// for an unknown round or for a team not found in its group.
		string codRival = "";
		// inicioGrupo is the index of the group's first slot, found as 4 times the group's position
		// in the alphabet. Example: group C starts at 8 and owns slots 8, 9, 10 and 11. Group "A",
		// and any value not listed below, keeps 0 and so reads the first four slots.
		int inicioGrupo = 0;
		// The group letter is compared with string ==, which is ordinal and case-sensitive, so a
		// lower-case "b" matches none of these tests. Only one letter can equal pais.grupo, so at
		// most one of these separate ifs changes inicioGrupo.
		if (pais.grupo == "B") {
			inicioGrupo = 4;
		}
		if (pais.grupo == "C") {
			inicioGrupo = 8;
		}
		if (pais.grupo == "D") {
			inicioGrupo = 12;
		}
		if (pais.grupo == "E") {
			inicioGrupo = 16;
		}
		if (pais.grupo == "F") {
			inicioGrupo = 20;
		}
		if (pais.grupo == "G") {
			inicioGrupo = 24;
		}
		if (pais.grupo == "H") {
			inicioGrupo = 28;
		}
		// Round 1 pairs neighbouring slots. Example: a team in group D at slot 14 (inicioGrupo 12
		// plus 2) is caught by the third test and is given slot 15 as its rival.
		if (fecha == 1) {
			// The four tests are separate ifs rather than else-if, so all of them are evaluated.
			// If the same code were stored in two slots of one group, the last matching test would
			// decide the result. Every round reads indexes inicioGrupo to inicioGrupo+3, so group
			// H needs the list to reach slot 31, which is 32 entries.
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 1];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 1]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 2]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 3];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 3]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 2];
			}
		}
		// Round 2 pairs the first slot with the third and the second with the fourth. Example: in
		// group C a team at slot 10 (8 plus 2) fails the first test, matches the second and faces
		// slot 8.
		if (fecha == 2) {
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 2];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 2]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 1]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 3];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 3]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 1];
			}
		}
		// Round 3 pairs the outer slots with each other and the inner slots with each other.
		// Example: in group A the team at slot 2 faces slot 1, and the team at slot 3 faces slot
		// 0. Together with rounds 1 and 2, this completes the round robin.
		if (fecha == 3) {
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 3];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 3]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 2]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 1];
			}
			if (pais.codigo == VariablesGlobalesScript.gruposMundial[inicioGrupo + 1]) {
				codRival = VariablesGlobalesScript.gruposMundial[inicioGrupo + 2];
			}
		}
		// A fecha outside 1 to 3, such as 0 or 4, skips all three blocks and comes back empty,
		// just like an unmatched team.
		return codRival;
	}

	/// <summary>
	/// Builds a new PaisScript through ScriptableObject.CreateInstance on every call, then fills it
	/// from the block whose code equals codigo. The blocks are separate ifs in alphabetical order
	/// of code, and no code repeats, so at most one block runs. A code with no block still returns
	/// a new instance, including a lower-case one such as "arg", because matching is
	/// case-sensitive. Only the six counters at the end are set on that instance; codigo, the names
	/// and the colors keep whatever PaisScript gives a fresh object.
	/// </summary>
	public PaisScript DataPais(string codigo){
		// Each call creates its own object, so two lookups of the same code give independent
		// instances. Changing the standings on one does not show on the other.
		PaisScript pais = CreateInstance<PaisScript>();
		// Each block assigns the same set of fields. It copies codigo from the argument and sets
		// nombre, nombreEsp and nombrePor in English, Spanish and Portuguese. It then sets nivel,
		// posicion and colorPiel, a first set of shirt, short and sock colors, a second set in the
		// fields ending in 2, and colorArquero. Only some blocks also set nomJugadorImportante.
		if(codigo=="ALB")
		{
			// Copies the argument rather than a literal, so codigo always equals the string that
			// selected this block. That is the value codSiguienteRival later compares against the
			// group list.
			pais.codigo = codigo;
			pais.nombre = "ALBANIA";
			pais.nombreEsp = "ALBANIA";
			pais.nombrePor = "ALBÂNIA";
			// nivel is a small integer, and across the table its values run from 0 to 4.
			pais.nivel=4;
			// posicion is 1 in every block of the table, so this lookup never tells teams apart by
			// it.
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "negro";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			// colorArquero is the empty string here and in most blocks. Only ALG and GER put a
			// color word in it.
			pais.colorArquero = "";
		}
		// ALG is one of the blocks that also sets nomJugadorImportante. Blocks without that
		// assignment, such as ALB above, leave the field as PaisScript initialises it, because
		// nothing in this method sets it for them.
		if(codigo=="ALG")
		{
			pais.codigo = codigo;
			pais.nombre = "ALGERIA";
			pais.nombreEsp = "ARGELIA";
			pais.nombrePor = "ARGELIA";
			pais.nomJugadorImportante = "Sliman";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "verde";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "verde";
			// One of the two blocks with a non-empty colorArquero; here it repeats the second-set
			// color verde.
			pais.colorArquero = "verde";
		}
		if(codigo=="AND")
		{
			pais.codigo = codigo;
			pais.nombre = "ANDORRA";
			pais.nombreEsp = "ANDORRA";
			pais.nombrePor = "ANDORRA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		// One of six blocks with nivel 1, together with BRA, FRA, GER, ITA and SPA.
		if(codigo=="ARG")
		{
			pais.codigo = codigo;
			pais.nombre = "ARGENTINA";
			pais.nombreEsp = "ARGENTINA";
			pais.nombrePor = "ARGENTINA";
			pais.nomJugadorImportante = "Lio";
			pais.nivel=1;
			pais.posicion=1;
			pais.colorPiel = "claro";
			// celeste appears only here and for URU. The other color fields draw from rojo,
			// blanco, negro, azul, verde, amarillo and naranja, all written as lower-case words. A
			// new block should reuse one of these exact spellings to stay consistent with the rest
			// of the table.
			pais.colorCamiseta = "celeste";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		// ARM, CHN, LAT, LEB, MAL, OMA and QAT carry identical nivel, colorPiel and color values,
		// so only their codigo and three name fields tell them apart.
		if(codigo=="ARM")
		{
			pais.codigo = codigo;
			pais.nombre = "ARMENIA";
			pais.nombreEsp = "ARMENIA";
			pais.nombrePor = "ARMENIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// AUL is Australia, and AUS in the next block is Austria. Matching compares the whole
		// string, so a caller must pass exactly these codes; no other spelling maps to either
		// team.
		if(codigo=="AUL")
		{
			pais.codigo = codigo;
			pais.nombre = "AUSTRALIA";
			pais.nombreEsp = "AUSTRALIA";
			pais.nombrePor = "AUSTRALIA";
			pais.nomJugadorImportante = "Cahilt";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "verde";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="AUS")
		{
			pais.codigo = codigo;
			pais.nombre = "AUSTRIA";
			pais.nombreEsp = "AUSTRIA";
			pais.nombrePor = "ÁUSTRIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="AZE")
		{
			pais.codigo = codigo;
			pais.nombre = "AZERBAIJAN";
			pais.nombreEsp = "AZERBAIYAN";
			pais.nombrePor = "AZERBAIJAO";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "azul";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="BEL")
		{
			pais.codigo = codigo;
			pais.nombre = "BELGIUM";
			pais.nombreEsp = "BELGICA";
			pais.nombrePor = "BELGICA";
			pais.nomJugadorImportante = "Hazerd";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "negro";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "negro";
			pais.colorArquero = "";
		}
		// Belarus is keyed by BEO, because BEL is already taken by Belgium in the block above.
		if(codigo=="BEO")
		{
			pais.codigo = codigo;
			pais.nombre = "BELARUS";
			pais.nombreEsp = "BIELORRUSIA";
			pais.nombrePor = "BIELORÚSSIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "verde";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="BOS")
		{
			pais.codigo = codigo;
			pais.nombre = "BOSNIA HERZEGOVINA";
			pais.nombreEsp = "BOSNIA HERZEGOVINA";
			pais.nombrePor = "BOSNIA HERZEGOVINA";
			pais.nomJugadorImportante = "Dzek";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		// Here nivel is assigned before nomJugadorImportante, the reverse of the other blocks that
		// set both. The order makes no difference because each statement writes a different field.
		if(codigo=="BRA")
		{
			pais.codigo = codigo;
			pais.nombre = "BRAZIL";
			pais.nombreEsp = "BRASIL";
			pais.nombrePor = "BRASIL";
			pais.nivel=1;
			pais.nomJugadorImportante = "Ney";
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "azul";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="BUL")
		{
			pais.codigo = codigo;
			pais.nombre = "BULGARIA";
			pais.nombreEsp = "BULGARIA";
			pais.nombrePor = "BULGÁRIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "verde";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="CAM")
		{
			pais.codigo = codigo;
			pais.nombre = "CAMEROON";
			pais.nombreEsp = "CAMERUN";
			pais.nombrePor = "CAMAROES";
			pais.nomJugadorImportante = "Etou";
			pais.nivel=3;
			pais.posicion=1;
			// colorPiel takes one of three words across the table: normal, claro or oscuro.
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "verde";
			pais.colorShort = "rojo";
			pais.colorMedias = "verde";
			pais.colorCamiseta2 = "amarillo";
			pais.colorShort2 = "amarillo";
			pais.colorMedias2 = "amarillo";
			pais.colorArquero = "";
		}
		if(codigo=="CHI")
		{
			pais.codigo = codigo;
			pais.nombre = "CHILE";
			pais.nombreEsp = "CHILE";
			pais.nombrePor = "CHILE";
			pais.nomJugadorImportante = "Alexix";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "azul";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="CHN")
		{
			pais.codigo = codigo;
			pais.nombre = "CHINA";
			pais.nombreEsp = "CHINA";
			pais.nombrePor = "CHINA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="COL")
		{
			pais.codigo = codigo;
			pais.nombre = "COLOMBIA";
			pais.nombreEsp = "COLOMBIA";
			pais.nombrePor = "COLOMBIA";
			pais.nomJugadorImportante = "Jaimes";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="CRI")
		{
			pais.codigo = codigo;
			pais.nombre = "COSTA RICA";
			pais.nombreEsp = "COSTA RICA";
			pais.nombrePor = "COSTA RICA";
			pais.nomJugadorImportante = "Campbelt";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "azul";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="CRO")
		{
			pais.codigo = codigo;
			pais.nombre = "CROATIA";
			pais.nombreEsp = "CROACIA";
			pais.nombrePor = "CROACIA";
			pais.nomJugadorImportante = "Modrik";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="CYP")
		{
			pais.codigo = codigo;
			pais.nombre = "CYPRUS";
			pais.nombreEsp = "CHIPRE";
			pais.nombrePor = "CHIPRE";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="CZE")
		{
			pais.codigo = codigo;
			pais.nombre = "CZECH REPUBLIC";
			pais.nombreEsp = "REPUBLICA CHECA";
			pais.nombrePor = "REPUBLICA CHECA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="DEN")
		{
			pais.codigo = codigo;
			pais.nombre = "DENMARK";
			pais.nombreEsp = "DINAMARCA";
			pais.nombrePor = "DINAMARCA";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="ECU")
		{
			pais.codigo = codigo;
			pais.nombre = "ECUADOR";
			pais.nombreEsp = "ECUADOR";
			pais.nombrePor = "EQUADOR";
			pais.nomJugadorImportante = "Valencias";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "azul";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="EGY")
		{
			pais.codigo = codigo;
			pais.nombre = "EGYPT";
			pais.nombreEsp = "EGIPTO";
			pais.nombrePor = "EGITO";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "negro";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="ENG")
		{
			pais.codigo = codigo;
			pais.nombre = "ENGLAND";
			pais.nombreEsp = "INGLATERRA";
			pais.nombrePor = "INGLATERRA";
			pais.nomJugadorImportante = "Roony";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="EST")
		{
			pais.codigo = codigo;
			pais.nombre = "ESTONIA";
			pais.nombreEsp = "ESTONIA";
			pais.nombrePor = "ESTONIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "azul";
			pais.colorShort = "negro";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		// FAR, ISR and MAR share the same nivel, colorPiel and color values, so only their codes
		// and names distinguish them.
		if(codigo=="FAR")
		{
			pais.codigo = codigo;
			pais.nombre = "FAROE ISLANDS";
			pais.nombreEsp = "ISLAS FAROE";
			pais.nombrePor = "ILHAS FAROE";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="FIN")
		{
			pais.codigo = codigo;
			pais.nombre = "FINLAND";
			pais.nombreEsp = "FINLANDIA";
			pais.nombrePor = "FINLÂNDIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "azul";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="FRA")
		{
			pais.codigo = codigo;
			pais.nombre = "FRANCE";
			pais.nombreEsp = "FRANCIA";
			pais.nombrePor = "FRANCA";
			pais.nomJugadorImportante = "Karin";
			pais.nivel=1;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "blanco";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="GAB")
		{
			pais.codigo = codigo;
			pais.nombre = "GABON";
			pais.nombreEsp = "GABON";
			pais.nombrePor = "GABAO";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// GBR, ENG, SCO, WAL and NIR are separate blocks. Each has its own code, nivel and colors,
		// and a lookup of one never fills fields from another.
		if(codigo=="GBR")
		{
			pais.codigo = codigo;
			pais.nombre = "GREAT BRITAIN";
			pais.nombreEsp = "GRAN BRETANA";
			pais.nombrePor = "GRA-BRETANHA";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="GEO")
		{
			pais.codigo = codigo;
			pais.nombre = "GEORGIA";
			pais.nombreEsp = "GEORGIA";
			pais.nombrePor = "GEORGIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// The second block with a non-empty colorArquero; here it equals the second-set color
		// negro. GER is also one of the nivel 1 blocks.
		if(codigo=="GER")
		{
			pais.codigo = codigo;
			pais.nombre = "GERMANY";
			pais.nombreEsp = "ALEMANIA";
			pais.nombrePor = "ALEMANHA";
			pais.nomJugadorImportante = "Muler";
			pais.nivel=1;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "negro";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "negro";
			pais.colorArquero = "negro";
		}
		if(codigo=="GHA")
		{
			pais.codigo = codigo;
			pais.nombre = "GHANA";
			pais.nombreEsp = "GHANA";
			pais.nombrePor = "GANA";
			pais.nomJugadorImportante = "Boatens";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="GRE")
		{
			pais.codigo = codigo;
			pais.nombre = "GREECE";
			pais.nombreEsp = "GRECIA";
			pais.nombrePor = "GRECIA";
			pais.nomJugadorImportante = "Samaros";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="GUA")
		{
			pais.codigo = codigo;
			pais.nombre = "GUATEMALA";
			pais.nombreEsp = "GUATEMALA";
			pais.nombrePor = "GUATEMALA";
			pais.nomJugadorImportante = "Samaros";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "azul";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="HON")
		{
			pais.codigo = codigo;
			pais.nombre = "HONDURAS";
			pais.nombreEsp = "HONDURAS";
			pais.nombrePor = "HONDURAS";
			pais.nomJugadorImportante = "Izaguirri";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="HUN")
		{
			pais.codigo = codigo;
			pais.nombre = "HUNGARY";
			pais.nombreEsp = "HUNGRIA";
			pais.nombrePor = "HUNGRIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "verde";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="IND")
		{
			pais.codigo = codigo;
			pais.nombre = "INDONESIA";
			pais.nombreEsp = "INDONESIA";
			pais.nombrePor = "INDONESIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="IRE")
		{
			pais.codigo = codigo;
			pais.nombre = "IRELAND";
			pais.nombreEsp = "IRLANDA";
			pais.nombrePor = "IRLANDA";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "verde";
			pais.colorShort = "blanco";
			pais.colorMedias = "verde";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "verde";
			pais.colorArquero = "";
		}
		// Iraq is stored under IRK, and Iran under IRN in the next block. A caller must use these
		// codes exactly.
		if(codigo=="IRK")
		{
			pais.codigo = codigo;
			pais.nombre = "IRAQ";
			pais.nombreEsp = "IRAK";
			pais.nombrePor = "IRAQUE";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "verde";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "verde";
			pais.colorArquero = "";
		}
		if(codigo=="IRN")
		{
			pais.codigo = codigo;
			pais.nombre = "IRAN";
			pais.nombreEsp = "IRAN";
			pais.nombrePor = "IRAN";
			pais.nomJugadorImportante = "Java";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="ISL")
		{
			pais.codigo = codigo;
			pais.nombre = "ICELAND";
			pais.nombreEsp = "ISLANDIA";
			pais.nombrePor = "ISLÂNDIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="ISR")
		{
			pais.codigo = codigo;
			pais.nombre = "ISRAEL";
			pais.nombreEsp = "ISRAEL";
			pais.nombrePor = "ISRAEL";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="ITA")
		{
			pais.codigo = codigo;
			pais.nombre = "ITALY";
			pais.nombreEsp = "ITALIA";
			pais.nombrePor = "ITALIA";
			pais.nomJugadorImportante = "Balotello";
			pais.nivel=1;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "blanco";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// naranja appears here and for NET only, in both cases on the first set of colors.
		if(codigo=="IVO")
		{
			pais.codigo = codigo;
			pais.nombre = "IVORY COAST";
			pais.nombreEsp = "COSTA DE MARFIL";
			pais.nombrePor = "COSTA DO MARFIM";
			pais.nomJugadorImportante = "Drogbo";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "naranja";
			pais.colorShort = "naranja";
			pais.colorMedias = "naranja";
			pais.colorCamiseta2 = "verde";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "verde";
			pais.colorArquero = "";
		}
		if(codigo=="JAM")
		{
			pais.codigo = codigo;
			pais.nombre = "JAMAICA";
			pais.nombreEsp = "JAMAICA";
			pais.nombrePor = "JAMAICA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "negro";
			pais.colorMedias = "amarillo";
			pais.colorCamiseta2 = "negro";
			pais.colorShort2 = "amarillo";
			pais.colorMedias2 = "verde";
			pais.colorArquero = "";
		}
		if(codigo=="JAP")
		{
			pais.codigo = codigo;
			pais.nombre = "JAPAN";
			pais.nombreEsp = "JAPON";
			pais.nombrePor = "JAPAO";
			pais.nomJugadorImportante = "Hondo";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "verde";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "amarillo";
			pais.colorArquero = "";
		}
		if(codigo=="JOR")
		{
			pais.codigo = codigo;
			pais.nombre = "JORDAN";
			pais.nombreEsp = "JORDANIA";
			pais.nombrePor = "JORDANIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="KAZ")
		{
			pais.codigo = codigo;
			pais.nombre = "KAZAKHSTAN";
			pais.nombreEsp = "KAZAJISTAN";
			pais.nombrePor = "CAZAQUISTAO";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "amarillo";
			pais.colorShort2 = "amarillo";
			pais.colorMedias2 = "amarillo";
			pais.colorArquero = "";
		}
		if(codigo=="LAT")
		{
			pais.codigo = codigo;
			pais.nombre = "LATVIA";
			pais.nombreEsp = "LETONIA";
			pais.nombrePor = "LETONIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="LEB")
		{
			pais.codigo = codigo;
			pais.nombre = "LEBANON";
			pais.nombreEsp = "LIBANO";
			pais.nombrePor = "LIBANO";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="LIB")
		{
			pais.codigo = codigo;
			pais.nombre = "LIBYA";
			pais.nombreEsp = "LIBIA";
			pais.nombrePor = "LIBIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "negro";
			pais.colorMedias = "verde";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="LIE")
		{
			pais.codigo = codigo;
			pais.nombre = "LIECHESTEIN";
			pais.nombreEsp = "LIECHESTEIN";
			pais.nombrePor = "LIECHESTEIN";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "azul";
			pais.colorShort = "rojo";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="LIT")
		{
			pais.codigo = codigo;
			pais.nombre = "LITHUANIA";
			pais.nombreEsp = "LITUANIA";
			pais.nombrePor = "LITUANIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "verde";
			pais.colorMedias = "amarillo";
			pais.colorCamiseta2 = "verde";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "verde";
			pais.colorArquero = "";
		}
		if(codigo=="LUX")
		{
			pais.codigo = codigo;
			pais.nombre = "LUXEMBOURG";
			pais.nombreEsp = "LUXEMBURGO";
			pais.nombrePor = "LUXEMBURGO";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="MAC")
		{
			pais.codigo = codigo;
			pais.nombre = "MACEDONIA";
			pais.nombreEsp = "MACEDONIA";
			pais.nombrePor = "MACEDONIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "amarillo";
			pais.colorShort2 = "amarillo";
			pais.colorMedias2 = "amarillo";
			pais.colorArquero = "";
		}
		if(codigo=="MAL")
		{
			pais.codigo = codigo;
			pais.nombre = "MALTA";
			pais.nombreEsp = "MALTA";
			pais.nombrePor = "MALTA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// MAR is the code for San Marino. Morocco follows under MAU, so a Morocco lookup must pass
		// MAU.
		if(codigo=="MAR")
		{
			pais.codigo = codigo;
			pais.nombre = "SAN MARINO";
			pais.nombreEsp = "SAN MARINO";
			pais.nombrePor = "SAN MARINO";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="MAU")
		{
			pais.codigo = codigo;
			pais.nombre = "MOROCCO";
			pais.nombreEsp = "MARRUECOS";
			pais.nombrePor = "MARROCOS";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="MEX")
		{
			pais.codigo = codigo;
			pais.nombre = "MEXICO";
			pais.nombreEsp = "MEXICO";
			pais.nombrePor = "MÉXICO";
			pais.nomJugadorImportante = "Gio";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "verde";
			pais.colorShort = "blanco";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="MOL")
		{
			pais.codigo = codigo;
			pais.nombre = "MOLDOVA";
			pais.nombreEsp = "MOLDAVIA";
			pais.nombrePor = "MOLDAVIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "azul";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "amarillo";
			pais.colorMedias2 = "amarillo";
			pais.colorArquero = "";
		}
		if(codigo=="MON")
		{
			pais.codigo = codigo;
			pais.nombre = "MONTENEGRO";
			pais.nombreEsp = "MONTENEGRO";
			pais.nombrePor = "MONTENEGRO";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// The Netherlands entry is keyed by NET, and its first shirt uses naranja like IVO.
		if(codigo=="NET")
		{
			pais.codigo = codigo;
			pais.nombre = "NETHERLANDS";
			pais.nombreEsp = "HOLANDA";
			pais.nombrePor = "HOLANDA";
			pais.nomJugadorImportante = "Robbin";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "naranja";
			pais.colorShort = "blanco";
			pais.colorMedias = "naranja";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="NIG")
		{
			pais.codigo = codigo;
			pais.nombre = "NIGERIA";
			pais.nombreEsp = "NIGERIA";
			pais.nombrePor = "NIGERIA";
			pais.nomJugadorImportante = "Moces";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "verde";
			pais.colorShort = "verde";
			pais.colorMedias = "verde";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="NIR")
		{
			pais.codigo = codigo;
			pais.nombre = "NORTHERN IRELAND";
			pais.nombreEsp = "IRLANDA  DEL NORTE";
			pais.nombrePor = "IRLANDA DO NORTE";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "verde";
			pais.colorShort = "blanco";
			pais.colorMedias = "verde";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="NOR")
		{
			pais.codigo = codigo;
			pais.nombre = "NORWAY";
			pais.nombreEsp = "NORUEGA";
			pais.nombrePor = "NORUEGA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "blanco";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="NZE")
		{
			pais.codigo = codigo;
			pais.nombre = "NEW ZEALAND";
			pais.nombreEsp = "NUEVA ZELANDA";
			pais.nombrePor = "NOVA ZELÂNDIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "negro";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "negro";
			pais.colorArquero = "";
		}
		if(codigo=="OMA")
		{
			pais.codigo = codigo;
			pais.nombre = "OMAN";
			pais.nombreEsp = "OMAN";
			pais.nombrePor = "OMAN";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="PAN")
		{
			pais.codigo = codigo;
			pais.nombre = "PANAMA";
			pais.nombreEsp = "PANAMA";
			pais.nombrePor = "PANAMA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="PAR")
		{
			pais.codigo = codigo;
			pais.nombre = "PARAGUAY";
			pais.nombreEsp = "PARAGUAY";
			pais.nombrePor = "PARAGUAY";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "azul";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="PER")
		{
			pais.codigo = codigo;
			pais.nombre = "PERU";
			pais.nombreEsp = "PERU";
			pais.nombrePor = "PERU";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="POL")
		{
			pais.codigo = codigo;
			pais.nombre = "POLAND";
			pais.nombreEsp = "POLONIA";
			pais.nombrePor = "POLONIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "rojo";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="POR")
		{
			pais.codigo = codigo;
			pais.nombre = "PORTUGAL";
			pais.nombreEsp = "PORTUGAL";
			pais.nombrePor = "PORTUGAL";
			pais.nomJugadorImportante = "Ronald";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="QAT")
		{
			pais.codigo = codigo;
			pais.nombre = "QATAR";
			pais.nombreEsp = "CATAR";
			pais.nombrePor = "CATAR";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="ROM")
		{
			pais.codigo = codigo;
			pais.nombre = "ROMANIA";
			pais.nombreEsp = "RUMANIA";
			pais.nombrePor = "ROMENIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "amarillo";
			pais.colorMedias = "amarillo";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="RUS")
		{
			pais.codigo = codigo;
			pais.nombre = "RUSSIA";
			pais.nombreEsp = "RUSIA";
			pais.nombrePor = "RUSSIA";
			pais.nomJugadorImportante = "Korkoren";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="SCO")
		{
			pais.codigo = codigo;
			pais.nombre = "SCOTLAND";
			pais.nombreEsp = "ESCOCIA";
			pais.nombrePor = "ESCOCIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "azul";
			pais.colorShort = "blanco";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "negro";
			pais.colorArquero = "";
		}
		if(codigo=="SEN")
		{
			pais.codigo = codigo;
			pais.nombre = "SENEGAL";
			pais.nombreEsp = "SENEGAL";
			pais.nombrePor = "SENEGAL";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "verde";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "verde";
			pais.colorArquero = "";
		}
		if(codigo=="SER")
		{
			pais.codigo = codigo;
			pais.nombre = "SERBIA";
			pais.nombreEsp = "SERBIA";
			pais.nombrePor = "SERVIA";
			pais.nivel=0;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "azul";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="SKO")
		{
			pais.codigo = codigo;
			pais.nombre = "SOUTH KOREA";
			pais.nombreEsp = "SUR COREA";
			pais.nombrePor = "COREIA DO SUL";
			pais.nomJugadorImportante = "Lee";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "azul";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// SLE is Slovenia, and SLO in the next block is Slovakia. Both carry the same nivel,
		// colorPiel and color values, so only the code and the names set them apart.
		if(codigo=="SLE")
		{
			pais.codigo = codigo;
			pais.nombre = "SLOVENIA";
			pais.nombreEsp = "ESLOVENIA";
			pais.nombrePor = "ESLOVENIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="SLO")
		{
			pais.codigo = codigo;
			pais.nombre = "SLOVAKIA";
			pais.nombreEsp = "ESLOVAQUIA";
			pais.nombrePor = "ESLOVAQUIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="SOL")
		{
			pais.codigo = codigo;
			pais.nombre = "SOLOMON ISLANDS";
			pais.nombreEsp = "ISLAS SALOMON";
			pais.nombrePor = "ISLAS SALOMON";
			pais.nomJugadorImportante = "Samaros";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "verde";
			pais.colorShort = "amarillo";
			pais.colorMedias = "azul";
			pais.colorCamiseta2 = "amarillo";
			pais.colorShort2 = "verde";
			pais.colorMedias2 = "amarillo";
			pais.colorArquero = "";
		}
		// The nomJugadorImportante string here holds a non-ASCII letter, as do several nombrePor
		// values such as ALBÂNIA and MÉXICO. The source file must stay saved in an encoding that
		// keeps these characters.
		if(codigo=="SPA")
		{
			pais.codigo = codigo;
			pais.nombre = "SPAIN";
			pais.nombreEsp = "ESPANA";
			pais.nombrePor = "ESPANHA";
			pais.nomJugadorImportante = "Iñiesti";
			pais.nivel=1;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "negro";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "negro";
			pais.colorArquero = "";
		}
		if(codigo=="SWE")
		{
			pais.codigo = codigo;
			pais.nombre = "SWEDEN";
			pais.nombreEsp = "SUECIA";
			pais.nombrePor = "SUECIA";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "azul";
			pais.colorMedias = "amarillo";
			pais.colorCamiseta2 = "negro";
			pais.colorShort2 = "negro";
			pais.colorMedias2 = "negro";
			pais.colorArquero = "";
		}
		if(codigo=="SWI")
		{
			pais.codigo = codigo;
			pais.nombre = "SWITZERLAND";
			pais.nombreEsp = "SUIZA";
			pais.nombrePor = "SUICA";
			pais.nomJugadorImportante = "Shaqire";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="THA")
		{
			pais.codigo = codigo;
			pais.nombre = "THAILAND";
			pais.nombreEsp = "TAILANDIA";
			pais.nombrePor = "TAILANDIA";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="TUR")
		{
			pais.codigo = codigo;
			pais.nombre = "TURKEY";
			pais.nombreEsp = "TURQUIA";
			pais.nombrePor = "TURQUIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// The three name fields here are abbreviations rather than full names, as they are for
		// USA. The codigo matching is unaffected because it uses only the code.
		if(codigo=="UAE")
		{
			pais.codigo = codigo;
			pais.nombre = "UAE";
			pais.nombreEsp = "EAU";
			pais.nombrePor = "EAU";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "oscuro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="UKR")
		{
			pais.codigo = codigo;
			pais.nombre = "UKRAINE";
			pais.nombreEsp = "UCRANIA";
			pais.nombrePor = "UCRANIA";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "amarillo";
			pais.colorShort = "amarillo";
			pais.colorMedias = "amarillo";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		if(codigo=="URU")
		{
			pais.codigo = codigo;
			pais.nombre = "URUGUAY";
			pais.nombreEsp = "URUGUAY";
			pais.nombrePor = "URUGUAI";
			pais.nomJugadorImportante = "Suares";
			pais.nivel=2;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "celeste";
			pais.colorShort = "negro";
			pais.colorMedias = "negro";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		if(codigo=="USA")
		{
			pais.codigo = codigo;
			pais.nombre = "USA";
			pais.nombreEsp = "USA";
			pais.nombrePor = "USA";
			pais.nomJugadorImportante = "Dempsy";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "rojo";
			pais.colorShort2 = "rojo";
			pais.colorMedias2 = "rojo";
			pais.colorArquero = "";
		}
		if(codigo=="UZB")
		{
			pais.codigo = codigo;
			pais.nombre = "UZBEKISTAN";
			pais.nombreEsp = "UZBEKISTAN";
			pais.nombrePor = "UZBEQUISTAO";
			pais.nivel=4;
			pais.posicion=1;
			pais.colorPiel = "normal";
			pais.colorCamiseta = "blanco";
			pais.colorShort = "blanco";
			pais.colorMedias = "blanco";
			pais.colorCamiseta2 = "azul";
			pais.colorShort2 = "azul";
			pais.colorMedias2 = "azul";
			pais.colorArquero = "";
		}
		// New blocks belong before the counter reset below so that the reset also covers them.
		// Reusing a code that is already listed would let both blocks run for that code. The later
		// block's values would then win for every field both assign.
		if(codigo=="WAL")
		{
			pais.codigo = codigo;
			pais.nombre = "WALES";
			pais.nombreEsp = "GALES";
			pais.nombrePor = "GALES";
			pais.nivel=3;
			pais.posicion=1;
			pais.colorPiel = "claro";
			pais.colorCamiseta = "rojo";
			pais.colorShort = "rojo";
			pais.colorMedias = "rojo";
			pais.colorCamiseta2 = "blanco";
			pais.colorShort2 = "blanco";
			pais.colorMedias2 = "blanco";
			pais.colorArquero = "";
		}
		// These six counters are reset after the lookup, for matched and unmatched codes alike.
		// Every returned instance therefore starts with zero points, goals for and against, and
		// won, lost and drawn counts, whatever PaisScript would otherwise hold.
		pais.puntajes=0;
		pais.golesFavor=0;
		pais.golesContra=0;
		pais.partGanados=0;
		pais.partPerdidos=0;
		pais.partEmpatados=0;
		// No null is returned for an unknown code. The caller gets a live instance whose identity
		// and color fields were never assigned here, so telling a miss from a hit means checking a
		// field such as codigo.
		return pais;
	}
}
