/*
 * Maps readable achievement and leaderboard names to the identifier strings the games service
 * expects. Some values match the fields in ServiciosScript. The first-time achievement matches
 * idPrimerLogro, and leaderboard_leaderboard is the id that MostrarPuntaje2 loads. A changed
 * identifier has to be updated in both places.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public static class JuegoLogros
{
  public const string achievement_el_diego = "GPGS_ID_PLACEHOLDER_12";
  public const string achievement_no_stars = "GPGS_ID_PLACEHOLDER_13";
  public const string achievement_champion = "GPGS_ID_PLACEHOLDER_08";
  public const string leaderboard_dodged_players = "GPGS_ID_PLACEHOLDER_15";
  public const string achievement_your_first_time = "GPGS_ID_PLACEHOLDER_01";
  public const string achievement_pichichi = "GPGS_ID_PLACEHOLDER_02";
  public const string leaderboard_leaderboard = "GPGS_ID_PLACEHOLDER_07";
  public const string achievement_round_of_16 = "GPGS_ID_PLACEHOLDER_03";
  public const string achievement_hero = "GPGS_ID_PLACEHOLDER_09";
  public const string achievement_o_rei = "GPGS_ID_PLACEHOLDER_10";
  public const string achievement_legend = "GPGS_ID_PLACEHOLDER_11";
  public const string achievement_semifinals = "GPGS_ID_PLACEHOLDER_05";
  public const string achievement_quarterfinals = "GPGS_ID_PLACEHOLDER_04";
  public const string achievement_final = "GPGS_ID_PLACEHOLDER_06";
  public const string achievement_star_champion = "GPGS_ID_PLACEHOLDER_14";
}
