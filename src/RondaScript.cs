/*
 * Draws a knockout bracket of flags and moves it forward, keeping all tournament state in static
 * fields of VariablesGlobalesScript. ordenarEquipos is the one public entry point. It always
 * repaints the round-of-16 row from segundaRonda. If reiniciarNivel is set, it then repaints the
 * later rounds already stored. Otherwise, keyed on fecha, it either seats paisElegido into the
 * round of 16 (fecha 4) or simulates one more round (fecha 5 to 7). Matches between other teams
 * are random but weighted by the nivel value DataPais returns, and paisElegido is always written
 * into the next round when it sits in a pair. Each simulated round writes winners into the next
 * round array, paints their flags, and stores paisElegido's next opponent in codEquipoCuartos,
 * codEquipoSemifinal or codEquipoFinal.
 */
using UnityEngine;

/// <summary>
/// Holds no tournament state of its own beyond the two sprite rows and the tabla reference. Every
/// round array, flag and opponent code it reads or writes is a static member of
/// VariablesGlobalesScript, so a call to ordenarEquipos changes shared game state, not just the
/// picture on screen.
/// </summary>
public class RondaScript : MonoBehaviour {

    /// <summary>
    /// One half of the bracket display, needing at least 15 renderers. Slots 0 to 7 show
    /// segundaRonda[0..7], 8 to 11 show terceraRonda[0..3], 12 and 13 show cuartaRonda[0..1], and
    /// 14 shows quintaRonda[0]. Neighbouring slots 0/1, 2/3 and so on hold the two teams of one
    /// match, and each pair's winner lands in the next block of slots.
    /// </summary>
    public SpriteRenderer[] lineaA1B2C1D2E1F2G1H2;
    /// <summary>
    /// The other half, also needing at least 15 renderers. Slots 0 to 7 show segundaRonda[8..15], 8
    /// to 11 show terceraRonda[4..7], 12 and 13 show cuartaRonda[2..3], and 14 shows
    /// quintaRonda[1]. A segundaRonda index i of 8 or more therefore sits here at slot i minus 8;
    /// for example, index 13 is slot 5.
    /// </summary>
    public SpriteRenderer[] lineaA2B1C2D1E2F1G2H1;

    /// <summary>
    /// Used only through ColocarBanderas, which turns a country code into the Sprite given to a
    /// renderer. Every flag change in this class goes through it, so it has to be assigned before
    /// ordenarEquipos runs.
    /// </summary>
    public CodigoInicioTablaScript tabla;

    /// <summary>
    /// Reads fecha, reiniciarNivel and paisElegido and takes one of three paths. It either repaints
    /// stored rounds, seats paisElegido into the round of 16 (fecha 4), or fills the next round
    /// array (fecha 5 fills terceraRonda, 6 fills cuartaRonda, 7 fills quintaRonda). For a fecha
    /// outside 4 to 7, only the first repaint happens on either path.
    /// </summary>
    public void ordenarEquipos ()
    {
        // Runs on every path so the round-of-16 row always mirrors segundaRonda. The steps that
        // follow then overwrite only the renderers whose slots they change.
        llenarSegundaRonda();
        // Restore path. It redraws rounds already held in the static arrays without rolling any
        // new results, so repeating it leaves the bracket unchanged. For fecha 4, or any value not
        // listed below, only the round-of-16 row is shown.
        if (VariablesGlobalesScript.reiniciarNivel)
        {
            // At fecha 5 the terceraRonda row is added. It shows whatever that array currently
            // holds.
            if(VariablesGlobalesScript.fecha == 5)
            {
                llenarTerceraRonda();
            }
            if (VariablesGlobalesScript.fecha == 6)
            {
                // The rows are cumulative: fecha 6 paints the terceraRonda row again and adds the
                // cuartaRonda row beneath it.
                llenarTerceraRonda();
                llenarCuartaRonda();
            }
            if (VariablesGlobalesScript.fecha == 7)
            {
                // fecha 7 paints every stored row, down to the two quintaRonda entries at slot 14
                // of each half.
                llenarTerceraRonda();
                llenarCuartaRonda();
                llenarQuintaRonda();
            }

            // Clearing the flag sends the next call to the seating or simulation path below,
            // unless the flag is set again first.
            VariablesGlobalesScript.reiniciarNivel = false;
        }
        else
        {


            // Seats paisElegido from group A into the round of 16. Slot 0 of segundaRonda is the
            // A1 place, which meets slot 1 (the B2 place). Slot 9 is the A2 place, which meets
            // slot 8 (the B1 place). The chosen team and its group partner are written to slots 0
            // and 9, and these two renderers are repainted. All eight group blocks follow this
            // layout, and a posicion other than 1 or 2 changes nothing.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "A")
            {
                // With posicion 1 the partner comes from grupoEscogido[1] and takes the A2 place.
                // With posicion 2 it comes from grupoEscogido[0] and takes A1, so the two teams
                // always end up in opposite places.
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    // Repainting here is needed because llenarSegundaRonda already drew these
                    // renderers from the values segundaRonda held before the writes below.
                    lineaA1B2C1D2E1F2G1H2[0].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[1].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // The opponent is whatever already sits in slot 1, the B2 place. That slot is
                    // not written in this branch, so reading it before or after the two writes
                    // gives the same code.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[1];

                    // Storing the codes in segundaRonda makes the seating last. Later
                    // llenarSegundaRonda calls and the fecha 5 simulation read these slots.
                    VariablesGlobalesScript.segundaRonda[0] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[9] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                // posicion 2 mirrors the case above: paisElegido goes to the A2 place (slot 9,
                // right renderer 1) and the partner to A1 (slot 0, left renderer 0).
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA2B1C2D1E2F1G2H1[1].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[0].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // As A2, paisElegido meets slot 8, the B1 place, so that code becomes
                    // codEquipoOctavos.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[8];

                    VariablesGlobalesScript.segundaRonda[9] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[0] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }

            // Group B mirrors group A. B1 is slot 8 (right renderer 0), facing A2 at slot 9. B2 is
            // slot 1 (left renderer 1), facing A1 at slot 0.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "B")
            {
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    lineaA2B1C2D1E2F1G2H1[0].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[1].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // B1 meets the A2 place, so the opponent is read from slot 9.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[9];

                    VariablesGlobalesScript.segundaRonda[8] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[1] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA1B2C1D2E1F2G1H2[1].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[0].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // B2 meets the A1 place, so the opponent is read from slot 0.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[0];

                    VariablesGlobalesScript.segundaRonda[1] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[8] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }

            // Group C uses the second match of each half. C1 is slot 2 (left renderer 2), facing
            // D2 at slot 3. C2 is slot 11 (right renderer 3, since 11 minus 8 is 3), facing D1 at
            // slot 10.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "C")
            {
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    lineaA1B2C1D2E1F2G1H2[2].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[3].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // C1's opponent is the D2 place, slot 3.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[3];

                    VariablesGlobalesScript.segundaRonda[2] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[11] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA2B1C2D1E2F1G2H1[3].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[2].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // C2's opponent is the D1 place, slot 10.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[10];

                    VariablesGlobalesScript.segundaRonda[11] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[2] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }

            // Group D mirrors group C. D1 is slot 10 (right renderer 2), facing C2 at slot 11. D2
            // is slot 3 (left renderer 3), facing C1 at slot 2.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "D")
            {
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    lineaA2B1C2D1E2F1G2H1[2].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[3].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // D1's opponent is the C2 place, slot 11.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[11];

                    VariablesGlobalesScript.segundaRonda[10] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[3] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA1B2C1D2E1F2G1H2[3].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[2].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // D2's opponent is the C1 place, slot 2.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[2];

                    VariablesGlobalesScript.segundaRonda[3] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[10] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }

            // Group E uses the third match of each half. E1 is slot 4 (left renderer 4), facing F2
            // at slot 5. E2 is slot 13 (right renderer 5), facing F1 at slot 12.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "E")
            {
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    lineaA1B2C1D2E1F2G1H2[4].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[5].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // E1's opponent is the F2 place, slot 5.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[5];

                    VariablesGlobalesScript.segundaRonda[4] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[13] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA2B1C2D1E2F1G2H1[5].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[4].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // E2's opponent is the F1 place, slot 12.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[12];

                    VariablesGlobalesScript.segundaRonda[13] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[4] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }

            // Group F mirrors group E. F1 is slot 12 (right renderer 4), facing E2 at slot 13. F2
            // is slot 5 (left renderer 5), facing E1 at slot 4.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "F")
            {
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    lineaA2B1C2D1E2F1G2H1[4].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[5].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // F1's opponent is the E2 place, slot 13.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[13];

                    VariablesGlobalesScript.segundaRonda[12] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[5] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA1B2C1D2E1F2G1H2[5].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[4].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // F2's opponent is the E1 place, slot 4.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[4];

                    VariablesGlobalesScript.segundaRonda[5] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[12] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }

            // Group G uses the last match of each half. G1 is slot 6 (left renderer 6), facing H2
            // at slot 7. G2 is slot 15 (right renderer 7), facing H1 at slot 14.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "G")
            {
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    lineaA1B2C1D2E1F2G1H2[6].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[7].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // G1's opponent is the H2 place, slot 7.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[7];

                    VariablesGlobalesScript.segundaRonda[6] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[15] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA2B1C2D1E2F1G2H1[7].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[6].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // G2's opponent is the H1 place, slot 14.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[14];

                    VariablesGlobalesScript.segundaRonda[15] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[6] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }

            // Group H mirrors group G. H1 is slot 14 (right renderer 6), facing G2 at slot 15. H2
            // is slot 7 (left renderer 7), facing G1 at slot 6.
            if (VariablesGlobalesScript.fecha == 4 && VariablesGlobalesScript.paisElegido.grupo == "H")
            {
                if (VariablesGlobalesScript.paisElegido.posicion == 1)
                {
                    lineaA2B1C2D1E2F1G2H1[6].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA1B2C1D2E1F2G1H2[7].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[1].codigo);

                    // H1's opponent is the G2 place, slot 15.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[15];

                    VariablesGlobalesScript.segundaRonda[14] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[7] = VariablesGlobalesScript.grupoEscogido[1].codigo;
                }
                if (VariablesGlobalesScript.paisElegido.posicion == 2)
                {
                    lineaA1B2C1D2E1F2G1H2[7].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    lineaA2B1C2D1E2F1G2H1[6].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.grupoEscogido[0].codigo);

                    // H2's opponent is the G1 place, slot 6.
                    VariablesGlobalesScript.codEquipoOctavos = VariablesGlobalesScript.segundaRonda[6];

                    VariablesGlobalesScript.segundaRonda[7] = VariablesGlobalesScript.paisElegido.codigo;
                    VariablesGlobalesScript.segundaRonda[14] = VariablesGlobalesScript.grupoEscogido[0].codigo;
                }
            }
            // Plays the eight round-of-16 pairs of segundaRonda: (0,1), (2,3) and so on up to
            // (14,15). The winner of pair k goes to terceraRonda[k] and to the renderer that shows
            // it. After that, paisElegido's next opponent is recorded. The matches do not depend
            // on each other, so the block order only sets the order of the random draws.
            if (VariablesGlobalesScript.fecha == 5)
            {
                // Repaints the round-of-16 row from segundaRonda before any winners are drawn over
                // it.
                llenarSegundaRonda();
                // Random.Range with int arguments leaves out the upper bound, so this gives 0 or
                // 1. Each simulated match below replaces it with its own roll before the
                // comparison.
                int equipoAleatorio = Random.Range(0, 2);
                // A match is rolled only when neither team is paisElegido. The single & evaluates
                // both comparisons, which for bool gives the same result as &&. When paisElegido
                // is in the pair, it is written forward with no roll and no result read.
                if(VariablesGlobalesScript.segundaRonda[0] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[1] != VariablesGlobalesScript.paisElegido.codigo)
                {

                    // A new DatosPaisesScript instance is the lookup for DataPais, which turns
                    // each code into a PaisScript whose nivel weights the roll.
                    DatosPaisesScript nivelPaisGrupoA = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoA1 = nivelPaisGrupoA.DataPais(VariablesGlobalesScript.segundaRonda[0]);
                    PaisScript paisGrupoA2 = nivelPaisGrupoA.DataPais(VariablesGlobalesScript.segundaRonda[1]);

                    // nivelSegundo is the cut-off: a roll below it sends the first team of the
                    // pair through, and any other roll sends the second.
                    int nivelSegundo = 1;
                    // Worked odds: with nivel 2 against 4, the first team has the lower nivel, the
                    // roll is 0, 1 or 2, and the cut-off is 2, so the first team goes through on 0
                    // or 1, two times in three. With 4 against 2 the cut-off stays 1, so the
                    // lower-nivel second team goes through two times in three. Equal nivel gives
                    // one in two.
                    if (paisGrupoA1.nivel < paisGrupoA2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if(paisGrupoA1.nivel > paisGrupoA2.nivel)
                    {
                        // The first team has the higher nivel: the cut-off stays 1, so only a roll
                        // of 0 out of 0, 1 and 2 lets it through.
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else {
                        // Equal nivel: a roll of 0 or 1 against a cut-off of 1 gives each team an
                        // even chance.
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    // The winner is both drawn on left renderer 8 and stored in terceraRonda[0].
                    // At fecha 6 that place is paired with terceraRonda[1].
                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA1B2C1D2E1F2G1H2[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[0]);
                        VariablesGlobalesScript.terceraRonda[0] = VariablesGlobalesScript.segundaRonda[0];
                    }
                    else
                    {
                        lineaA1B2C1D2E1F2G1H2[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[1]);
                        VariablesGlobalesScript.terceraRonda[0] = VariablesGlobalesScript.segundaRonda[1];
                    }
                }
                else
                {
                    // paisElegido holds slot 0 or 1, so it takes terceraRonda[0] directly.
                    lineaA1B2C1D2E1F2G1H2[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[0] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Same procedure for slots 2 and 3 (the C1 and D2 places); the winner goes to
                // terceraRonda[1] and left renderer 9.
                if (VariablesGlobalesScript.segundaRonda[2] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[3] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoB = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoB1 = nivelPaisGrupoB.DataPais(VariablesGlobalesScript.segundaRonda[2]);
                    PaisScript paisGrupoB2 = nivelPaisGrupoB.DataPais(VariablesGlobalesScript.segundaRonda[3]);

                    int nivelSegundo = 1;
                    if (paisGrupoB1.nivel < paisGrupoB2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoB1.nivel > paisGrupoB2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA1B2C1D2E1F2G1H2[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[2]);
                        VariablesGlobalesScript.terceraRonda[1] = VariablesGlobalesScript.segundaRonda[2];
                    }
                    else
                    {
                        lineaA1B2C1D2E1F2G1H2[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[3]);
                        VariablesGlobalesScript.terceraRonda[1] = VariablesGlobalesScript.segundaRonda[3];
                    }
                }
                else
                {
                    lineaA1B2C1D2E1F2G1H2[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[1] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Slots 4 and 5 (the E1 and F2 places) feed terceraRonda[2] and left renderer 10.
                if (VariablesGlobalesScript.segundaRonda[4] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[5] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoC = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoC1 = nivelPaisGrupoC.DataPais(VariablesGlobalesScript.segundaRonda[4]);
                    PaisScript paisGrupoC2 = nivelPaisGrupoC.DataPais(VariablesGlobalesScript.segundaRonda[5]);

                    int nivelSegundo = 1;
                    if (paisGrupoC1.nivel < paisGrupoC2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoC1.nivel > paisGrupoC2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA1B2C1D2E1F2G1H2[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[4]);
                        VariablesGlobalesScript.terceraRonda[2] = VariablesGlobalesScript.segundaRonda[4];
                    }
                    else
                    {
                        lineaA1B2C1D2E1F2G1H2[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[5]);
                        VariablesGlobalesScript.terceraRonda[2] = VariablesGlobalesScript.segundaRonda[5];
                    }
                }
                else
                {
                    lineaA1B2C1D2E1F2G1H2[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[2] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Slots 6 and 7 (the G1 and H2 places) feed terceraRonda[3] and left renderer 11,
                // the last quarter place on this half.
                if (VariablesGlobalesScript.segundaRonda[6] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[7] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoD = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoD1 = nivelPaisGrupoD.DataPais(VariablesGlobalesScript.segundaRonda[6]);
                    PaisScript paisGrupoD2 = nivelPaisGrupoD.DataPais(VariablesGlobalesScript.segundaRonda[7]);

                    int nivelSegundo = 1;
                    if (paisGrupoD1.nivel < paisGrupoD2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoD1.nivel > paisGrupoD2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA1B2C1D2E1F2G1H2[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[6]);
                        VariablesGlobalesScript.terceraRonda[3] = VariablesGlobalesScript.segundaRonda[6];
                    }
                    else
                    {
                        lineaA1B2C1D2E1F2G1H2[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[7]);
                        VariablesGlobalesScript.terceraRonda[3] = VariablesGlobalesScript.segundaRonda[7];
                    }
                }
                else
                {
                    lineaA1B2C1D2E1F2G1H2[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[3] = VariablesGlobalesScript.paisElegido.codigo;
                }

                //A2
                if (VariablesGlobalesScript.segundaRonda[8] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[9] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    // From here the winners belong to the other half. Slots 8 and 9 (the B1 and A2
                    // places) feed terceraRonda[4], which is shown on right renderer 8 instead of
                    // left.
                    DatosPaisesScript nivelPaisGrupoE = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoE1 = nivelPaisGrupoE.DataPais(VariablesGlobalesScript.segundaRonda[8]);
                    PaisScript paisGrupoE2 = nivelPaisGrupoE.DataPais(VariablesGlobalesScript.segundaRonda[9]);

                    int nivelSegundo = 1;
                    if (paisGrupoE1.nivel < paisGrupoE2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoE1.nivel > paisGrupoE2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA2B1C2D1E2F1G2H1[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[8]);
                        VariablesGlobalesScript.terceraRonda[4] = VariablesGlobalesScript.segundaRonda[8];
                    }
                    else
                    {
                        lineaA2B1C2D1E2F1G2H1[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[9]);
                        VariablesGlobalesScript.terceraRonda[4] = VariablesGlobalesScript.segundaRonda[9];
                    }
                }
                else
                {
                    lineaA2B1C2D1E2F1G2H1[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[4] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Slots 10 and 11 (the D1 and C2 places) feed terceraRonda[5] and right renderer
                // 9.
                if (VariablesGlobalesScript.segundaRonda[10] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[11] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoF = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoF1 = nivelPaisGrupoF.DataPais(VariablesGlobalesScript.segundaRonda[10]);
                    PaisScript paisGrupoF2 = nivelPaisGrupoF.DataPais(VariablesGlobalesScript.segundaRonda[11]);

                    int nivelSegundo = 1;
                    if (paisGrupoF1.nivel < paisGrupoF2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoF1.nivel > paisGrupoF2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA2B1C2D1E2F1G2H1[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[10]);
                        VariablesGlobalesScript.terceraRonda[5] = VariablesGlobalesScript.segundaRonda[10];
                    }
                    else
                    {
                        lineaA2B1C2D1E2F1G2H1[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[11]);
                        VariablesGlobalesScript.terceraRonda[5] = VariablesGlobalesScript.segundaRonda[11];
                    }
                }
                else
                {
                    lineaA2B1C2D1E2F1G2H1[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[5] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Slots 12 and 13 (the F1 and E2 places) feed terceraRonda[6] and right renderer
                // 10.
                if (VariablesGlobalesScript.segundaRonda[12] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[13] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoG = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoG1 = nivelPaisGrupoG.DataPais(VariablesGlobalesScript.segundaRonda[12]);
                    PaisScript paisGrupoG2 = nivelPaisGrupoG.DataPais(VariablesGlobalesScript.segundaRonda[13]);

                    int nivelSegundo = 1;
                    if (paisGrupoG1.nivel < paisGrupoG2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoG1.nivel > paisGrupoG2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA2B1C2D1E2F1G2H1[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[12]);
                        VariablesGlobalesScript.terceraRonda[6] = VariablesGlobalesScript.segundaRonda[12];
                    }
                    else
                    {
                        lineaA2B1C2D1E2F1G2H1[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[13]);
                        VariablesGlobalesScript.terceraRonda[6] = VariablesGlobalesScript.segundaRonda[13];
                    }
                }
                else
                {
                    lineaA2B1C2D1E2F1G2H1[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[6] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Slots 14 and 15 (the H1 and G2 places) feed terceraRonda[7] and right renderer
                // 11.
                if (VariablesGlobalesScript.segundaRonda[14] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.segundaRonda[15] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoH = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoH1 = nivelPaisGrupoH.DataPais(VariablesGlobalesScript.segundaRonda[14]);
                    PaisScript paisGrupoH2 = nivelPaisGrupoH.DataPais(VariablesGlobalesScript.segundaRonda[15]);

                    int nivelSegundo = 1;
                    if (paisGrupoH1.nivel < paisGrupoH2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoH1.nivel > paisGrupoH2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA2B1C2D1E2F1G2H1[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[14]);
                        VariablesGlobalesScript.terceraRonda[7] = VariablesGlobalesScript.segundaRonda[14];
                    }
                    else
                    {
                        lineaA2B1C2D1E2F1G2H1[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[15]);
                        VariablesGlobalesScript.terceraRonda[7] = VariablesGlobalesScript.segundaRonda[15];
                    }
                }
                else
                {
                    lineaA2B1C2D1E2F1G2H1[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.terceraRonda[7] = VariablesGlobalesScript.paisElegido.codigo;
                }


                // Finds paisElegido in terceraRonda and takes the other member of its pair as
                // codEquipoCuartos. If the code appears nowhere, the field keeps its old value.
                // The scan does not stop at a match, so if the code were present twice, the later
                // one would decide.
                for (int i = 0; i < VariablesGlobalesScript.terceraRonda.Length; i++)
                {
                    if (VariablesGlobalesScript.terceraRonda[i] == VariablesGlobalesScript.paisElegido.codigo)
                    {
                        // The pairs are (0,1), (2,3), (4,5) and (6,7), so an even index looks one
                        // place up and an odd index one place down. For example, paisElegido at
                        // index 5 gives terceraRonda[4]. This needs an even-length array, or i
                        // plus 1 would run past the end.
                        if (i % 2 == 0)
                        {
                            VariablesGlobalesScript.codEquipoCuartos = VariablesGlobalesScript.terceraRonda[i + 1];
                        }
                        else
                        {
                            VariablesGlobalesScript.codEquipoCuartos = VariablesGlobalesScript.terceraRonda[i - 1];
                        }
                    }
                }
            }



            // Plays the four terceraRonda pairs (0,1), (2,3), (4,5) and (6,7), writing the winners
            // to cuartaRonda[0..3] and to renderers 12 and 13 of each half. The two earlier rows
            // are repainted first so the whole bracket is on screen.
            if (VariablesGlobalesScript.fecha == 6)
            {
                llenarSegundaRonda();
                llenarTerceraRonda();
                int equipoAleatorio = Random.Range(0, 2);
                // Same rule as at fecha 5: paisElegido moves on without a roll, and other pairs
                // are weighted by nivel.
                if (VariablesGlobalesScript.terceraRonda[0] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.terceraRonda[1] != VariablesGlobalesScript.paisElegido.codigo)
                {

                    // Here the first team of the pair is terceraRonda[0], so the lower-nivel team
                    // of the two again goes through two times in three.
                    DatosPaisesScript nivelPaisGrupoA = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoA1 = nivelPaisGrupoA.DataPais(VariablesGlobalesScript.terceraRonda[0]);
                    PaisScript paisGrupoA2 = nivelPaisGrupoA.DataPais(VariablesGlobalesScript.terceraRonda[1]);

                    int nivelSegundo = 1;
                    if (paisGrupoA1.nivel < paisGrupoA2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoA1.nivel > paisGrupoA2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    // The winner becomes cuartaRonda[0] and is shown on left renderer 12.
                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA1B2C1D2E1F2G1H2[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[0]);
                        VariablesGlobalesScript.cuartaRonda[0] = VariablesGlobalesScript.terceraRonda[0];
                    }
                    else
                    {
                        lineaA1B2C1D2E1F2G1H2[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[1]);
                        VariablesGlobalesScript.cuartaRonda[0] = VariablesGlobalesScript.terceraRonda[1];
                    }
                }
                else
                {
                    lineaA1B2C1D2E1F2G1H2[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.cuartaRonda[0] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // terceraRonda entries 2 and 3 feed cuartaRonda[1] on left renderer 13.
                if (VariablesGlobalesScript.terceraRonda[2] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.terceraRonda[3] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoB = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoB1 = nivelPaisGrupoB.DataPais(VariablesGlobalesScript.terceraRonda[2]);
                    PaisScript paisGrupoB2 = nivelPaisGrupoB.DataPais(VariablesGlobalesScript.terceraRonda[3]);

                    int nivelSegundo = 1;
                    if (paisGrupoB1.nivel < paisGrupoB2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoB1.nivel > paisGrupoB2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA1B2C1D2E1F2G1H2[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[2]);
                        VariablesGlobalesScript.cuartaRonda[1] = VariablesGlobalesScript.terceraRonda[2];
                    }
                    else
                    {
                        lineaA1B2C1D2E1F2G1H2[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[3]);
                        VariablesGlobalesScript.cuartaRonda[1] = VariablesGlobalesScript.terceraRonda[3];
                    }
                }
                else
                {
                    lineaA1B2C1D2E1F2G1H2[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.cuartaRonda[1] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Entries 4 and 5 came from the other half, so their winner, cuartaRonda[2], is
                // shown on right renderer 12.
                if (VariablesGlobalesScript.terceraRonda[4] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.terceraRonda[5] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoC = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoC1 = nivelPaisGrupoC.DataPais(VariablesGlobalesScript.terceraRonda[4]);
                    PaisScript paisGrupoC2 = nivelPaisGrupoC.DataPais(VariablesGlobalesScript.terceraRonda[5]);

                    int nivelSegundo = 1;
                    if (paisGrupoC1.nivel < paisGrupoC2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoC1.nivel > paisGrupoC2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA2B1C2D1E2F1G2H1[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[4]);
                        VariablesGlobalesScript.cuartaRonda[2] = VariablesGlobalesScript.terceraRonda[4];
                    }
                    else
                    {
                        lineaA2B1C2D1E2F1G2H1[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[5]);
                        VariablesGlobalesScript.cuartaRonda[2] = VariablesGlobalesScript.terceraRonda[5];
                    }
                }
                else
                {
                    lineaA2B1C2D1E2F1G2H1[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.cuartaRonda[2] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Entries 6 and 7 feed cuartaRonda[3] on right renderer 13.
                if (VariablesGlobalesScript.terceraRonda[6] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.terceraRonda[7] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoD = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoD1 = nivelPaisGrupoD.DataPais(VariablesGlobalesScript.terceraRonda[6]);
                    PaisScript paisGrupoD2 = nivelPaisGrupoD.DataPais(VariablesGlobalesScript.terceraRonda[7]);

                    int nivelSegundo = 1;
                    if (paisGrupoD1.nivel < paisGrupoD2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoD1.nivel > paisGrupoD2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA2B1C2D1E2F1G2H1[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[6]);
                        VariablesGlobalesScript.cuartaRonda[3] = VariablesGlobalesScript.terceraRonda[6];
                    }
                    else
                    {
                        lineaA2B1C2D1E2F1G2H1[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[7]);
                        VariablesGlobalesScript.cuartaRonda[3] = VariablesGlobalesScript.terceraRonda[7];
                    }
                }
                else
                {
                    lineaA2B1C2D1E2F1G2H1[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.cuartaRonda[3] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Same even/odd pairing, now over cuartaRonda: index 2 pairs with 3, so
                // paisElegido at index 3 gives codEquipoSemifinal the value of cuartaRonda[2].
                for (int i = 0; i < VariablesGlobalesScript.cuartaRonda.Length; i++)
                {
                    if (VariablesGlobalesScript.cuartaRonda[i] == VariablesGlobalesScript.paisElegido.codigo)
                    {
                        if (i % 2 == 0)
                        {
                            VariablesGlobalesScript.codEquipoSemifinal = VariablesGlobalesScript.cuartaRonda[i + 1];
                        }
                        else
                        {
                            VariablesGlobalesScript.codEquipoSemifinal = VariablesGlobalesScript.cuartaRonda[i - 1];
                        }
                    }
                }
            }
            // Fills the two quintaRonda places from cuartaRonda pairs (0,1) and (2,3), after
            // repainting all three earlier rows, and then names paisElegido's last opponent.
            if (VariablesGlobalesScript.fecha == 7)
            {
                llenarSegundaRonda();
                llenarTerceraRonda();
                llenarCuartaRonda();
                int equipoAleatorio = Random.Range(0, 2);
                // Match of the left half: cuartaRonda 0 and 1, with the winner going to
                // quintaRonda[0] and left renderer 14.
                if (VariablesGlobalesScript.cuartaRonda[0] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.cuartaRonda[1] != VariablesGlobalesScript.paisElegido.codigo)
                {

                    DatosPaisesScript nivelPaisGrupoA = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoA1 = nivelPaisGrupoA.DataPais(VariablesGlobalesScript.cuartaRonda[0]);
                    PaisScript paisGrupoA2 = nivelPaisGrupoA.DataPais(VariablesGlobalesScript.cuartaRonda[1]);

                    int nivelSegundo = 1;
                    if (paisGrupoA1.nivel < paisGrupoA2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoA1.nivel > paisGrupoA2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA1B2C1D2E1F2G1H2[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[0]);
                        VariablesGlobalesScript.quintaRonda[0] = VariablesGlobalesScript.cuartaRonda[0];
                    }
                    else
                    {
                        lineaA1B2C1D2E1F2G1H2[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[1]);
                        VariablesGlobalesScript.quintaRonda[0] = VariablesGlobalesScript.cuartaRonda[1];
                    }
                }
                else
                {
                    lineaA1B2C1D2E1F2G1H2[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.quintaRonda[0] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // Match of the right half: cuartaRonda 2 and 3, with the winner going to
                // quintaRonda[1] and right renderer 14.
                if (VariablesGlobalesScript.cuartaRonda[2] != VariablesGlobalesScript.paisElegido.codigo
                    & VariablesGlobalesScript.cuartaRonda[3] != VariablesGlobalesScript.paisElegido.codigo)
                {
                    DatosPaisesScript nivelPaisGrupoB = ScriptableObject.CreateInstance<DatosPaisesScript>();
                    PaisScript paisGrupoB1 = nivelPaisGrupoB.DataPais(VariablesGlobalesScript.cuartaRonda[2]);
                    PaisScript paisGrupoB2 = nivelPaisGrupoB.DataPais(VariablesGlobalesScript.cuartaRonda[3]);

                    int nivelSegundo = 1;
                    if (paisGrupoB1.nivel < paisGrupoB2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                        nivelSegundo = 2;
                    }
                    else if (paisGrupoB1.nivel > paisGrupoB2.nivel)
                    {
                        equipoAleatorio = Random.Range(0, 3);
                    }
                    else
                    {
                        equipoAleatorio = Random.Range(0, 2);
                    }

                    if (equipoAleatorio < nivelSegundo)
                    {
                        lineaA2B1C2D1E2F1G2H1[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[2]);
                        VariablesGlobalesScript.quintaRonda[1] = VariablesGlobalesScript.cuartaRonda[2];
                    }
                    else
                    {
                        lineaA2B1C2D1E2F1G2H1[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[3]);
                        VariablesGlobalesScript.quintaRonda[1] = VariablesGlobalesScript.cuartaRonda[3];
                    }
                }
                else
                {
                    lineaA2B1C2D1E2F1G2H1[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.paisElegido.codigo);
                    VariablesGlobalesScript.quintaRonda[1] = VariablesGlobalesScript.paisElegido.codigo;
                }

                // With only two places there is no loop. If paisElegido holds quintaRonda[0], the
                // opponent is [1]; otherwise [0] is taken, even when paisElegido is in neither
                // place.
                if(VariablesGlobalesScript.quintaRonda[0] == VariablesGlobalesScript.paisElegido.codigo)
                {
                    VariablesGlobalesScript.codEquipoFinal = VariablesGlobalesScript.quintaRonda[1];
                }else { 
                    VariablesGlobalesScript.codEquipoFinal = VariablesGlobalesScript.quintaRonda[0];
                }
            }
        }
    }

    /// <summary>
    /// Paints all 16 round-of-16 renderers from segundaRonda: indexes 0 to 7 on the left half, and
    /// 8 to 15 on the right at renderer index i minus 8. segundaRonda needs at least 16 entries and
    /// each sprite row at least 8.
    /// </summary>
    void llenarSegundaRonda()
    {
        lineaA1B2C1D2E1F2G1H2[0].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[0]);
        lineaA1B2C1D2E1F2G1H2[1].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[1]);
        lineaA1B2C1D2E1F2G1H2[2].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[2]);
        lineaA1B2C1D2E1F2G1H2[3].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[3]);
        lineaA1B2C1D2E1F2G1H2[4].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[4]);
        lineaA1B2C1D2E1F2G1H2[5].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[5]);
        lineaA1B2C1D2E1F2G1H2[6].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[6]);
        lineaA1B2C1D2E1F2G1H2[7].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[7]);
        
        // Right half: renderer k shows segundaRonda[k + 8]. For example, renderer 3 shows index
        // 11, the C2 place.
        lineaA2B1C2D1E2F1G2H1[0].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[8]);
        lineaA2B1C2D1E2F1G2H1[1].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[9]);
        lineaA2B1C2D1E2F1G2H1[2].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[10]);
        lineaA2B1C2D1E2F1G2H1[3].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[11]);
        lineaA2B1C2D1E2F1G2H1[4].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[12]);
        lineaA2B1C2D1E2F1G2H1[5].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[13]);
        lineaA2B1C2D1E2F1G2H1[6].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[14]);
        lineaA2B1C2D1E2F1G2H1[7].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.segundaRonda[15]);
    }
    /// <summary>
    /// Paints renderers 8 to 11 of each half, the left from terceraRonda[0..3] and the right from
    /// terceraRonda[4..7]. This is the same split the fecha 5 simulation writes.
    /// </summary>
    void llenarTerceraRonda()
    {
        lineaA1B2C1D2E1F2G1H2[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[0]);
        lineaA1B2C1D2E1F2G1H2[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[1]);
        lineaA1B2C1D2E1F2G1H2[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[2]);
        lineaA1B2C1D2E1F2G1H2[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[3]);

        lineaA2B1C2D1E2F1G2H1[8].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[4]);
        lineaA2B1C2D1E2F1G2H1[9].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[5]);
        lineaA2B1C2D1E2F1G2H1[10].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[6]);
        lineaA2B1C2D1E2F1G2H1[11].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.terceraRonda[7]);
    }

    /// <summary>
    /// Paints renderers 12 and 13, the left from cuartaRonda[0] and [1] and the right from [2] and
    /// [3]. It runs on restore with fecha 6 or 7 and before the fecha 7 simulation.
    /// </summary>
    void llenarCuartaRonda()
    {
        lineaA1B2C1D2E1F2G1H2[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[0]);
        lineaA1B2C1D2E1F2G1H2[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[1]);

        lineaA2B1C2D1E2F1G2H1[12].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[2]);
        lineaA2B1C2D1E2F1G2H1[13].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.cuartaRonda[3]);
    }

    /// <summary>
    /// Paints the last renderer of each half, index 14, from the two quintaRonda places. It is
    /// called only on the restore path when fecha is 7.
    /// </summary>
    void llenarQuintaRonda()
    {
        lineaA1B2C1D2E1F2G1H2[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.quintaRonda[0]);
        lineaA2B1C2D1E2F1G2H1[14].sprite = tabla.ColocarBanderas(VariablesGlobalesScript.quintaRonda[1]);
    }
}
